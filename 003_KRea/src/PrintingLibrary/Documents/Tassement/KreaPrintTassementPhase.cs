/*
 * Prints one phase page of the settlement assistant. The page has a cartouche title, a few
 * parameter rows for that phase and screen, and a chart of the computed settlement series.
 * PrintContent finds the phase by its position in the branch-ordered phase list and prints the
 * title. It stops there if the phase or the assistant is missing. Otherwise the rows are stacked
 * by passing one rectangle by reference, which each helper moves down one row height, and the
 * chart fills the space left below the last row. The chart is rendered off-screen to an EMF
 * metafile and drawn as an image.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraCharts;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Tassement;
using LocalizedGroup = KReaBusinessLibrary.Localization.LocalizedGroup;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Project;
using KReaBusinessLibrary.Services.Assistants.Tassement;

using KRea.Gui.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;

namespace KRea.PrintingLibrary.Documents.Tassement
{
	/// <summary>
	/// Impression d'une phase dans l'assistant tassement
	/// </summary>
	internal class KreaPrintTassementPhase : KReaPrintTemplate
	{
		/// <summary>
		/// Regular-weight header font family at 85% of the header size, so a 10 pt header gives 8.5
		/// pt rows.
		/// </summary>
		private static readonly System.Drawing.Font DataFont = new(
			KReaBusinessLibrary.Printing.FontsConfigPrinting.HeaderFont.FontFamily,
			KReaBusinessLibrary.Printing.FontsConfigPrinting.HeaderFont.Size * 0.85f,
			System.Drawing.FontStyle.Regular);

		/// <summary>
		/// Matched against IndexInOrderedPhaseList, not against the phase identifier.
		/// </summary>
		private readonly int _phaseIndex;
		/// <summary>
		/// Zero-based screen key, used for parameter lookup and series computation and printed plus
		/// one.
		/// </summary>
		private readonly int _ecranId;

		#region CONSTRUCTORS

		internal KreaPrintTassementPhase(int phaseIndex, int ecranId)
		{
			_phaseIndex = phaseIndex;
			_ecranId = ecranId;
		}

		#endregion CONSTRUCTORS

		#region REDEFINITIONS

		protected override void DoBeginPrint()
		{
		}

		protected override void DoEndPrint()
		{
			_CurrentEcran = EnumEcran.NONE;
		}

		protected override void PrintContent(IPrintPageEventArgs e)
		{
			// When no phase has this index the result is null: the title keeps only the base label
			// and nothing is drawn below the cartouche.
			Phase phase = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()
				.FirstOrDefault(p => p.IndexInOrderedPhaseList == _phaseIndex);

			AssistantTassementParameter assistant = MainForm.ActiveProject.AssistantTassementParameter;

			string title = Localizer["KreaPrintTassement.LblTitlePhase"];

			if (phase != null)
			{
				title = $"{title} - {phase.NomPhasePourOnglet} - {phase.NomPhase}";
			}

			// The null-conditional makes the comparison false when the assistant is null, so the
			// screen suffix is added only with two or more screens. For example, _ecranId 0 prints
			// as "1".
			if (assistant?.ParametresParEcran.Count > 1)
			{
				string ecranLabel = Localizer["KreaPrintTassement.LblEcran"];
				title = $"{title} - {ecranLabel} {_ecranId + 1}";
			}

			PrintCartouche(e, title, bPrintFooter: false, bPrintHeader: true);
			// Must run after PrintCartouche, since the area is derived from the cartouche's
			// drawing area.
			DrawArea = GetTassementPrintableArea(e);

			// The cartouche is printed first, so a page without data still carries its title.
			if (phase == null || assistant == null) return;

			int headerH = ConfigPrinting.DataHeight;
			int dataH = headerH;

			// The first row starts one row height below the top of the area, leaving a blank line
			// under the cartouche.
			Rectangle rect = new(DrawArea.X, DrawArea.Y + headerH, DrawArea.Width, dataH);

			// On return rect.Y lies just below the last row that was actually drawn.
			DrawPhaseData(e, ref rect, dataH, assistant, phase);

			// The chart starts half a row below the rows, is inset half a row on each side and
			// stops one row above the bottom. With a row height of 20 and rows ending at Y=200, it
			// spans from 210 to DrawArea.Bottom-20 and is DrawArea.Width-20 wide.
			int chartTop = rect.Y + headerH / 2;
			int chartBottomMargin = ConfigPrinting.DataHeight;
			int chartWidthMargin = headerH / 2;

			Rectangle chartRect = new(
				DrawArea.X + chartWidthMargin,
				chartTop,
				DrawArea.Width - 2 * chartWidthMargin,
				DrawArea.Bottom - chartTop - chartBottomMargin);

			List<SerieTassement> results = AssistantTassementKernel.ComputeSeries(
				assistant, _ecranId, phase.Identifiant);

			DrawChart(e, chartRect, results);
		}

		private void DrawPhaseData(IPrintPageEventArgs e, ref Rectangle rect, int h, AssistantTassementParameter assistant, Phase phase)
		{
			AssistantTassementParameterEcranPhase pep = assistant.GetOrCreateParametresEcranPhase(_ecranId, phase);

			// A null result leaves rect unchanged, so the chart starts directly under the blank
			// first line.
			if (pep == null) return;

			// Null or void values are skipped without using a row, so later rows move up.
			DrawData(e, ref rect, h, pep.He);
			DrawData(e, ref rect, h, pep.Vw);
			DrawData(e, ref rect, h, pep.Ymax);

			string appuiLabel = Localizer["AssistantTassementForm.Control.txtCondAppui"];
			// The key is the enum type name plus the value, looked up in the Enums group.
			string appuiValue = Localizer[$"{nameof(EnumConditionsAppuiTassement)}.{pep.ConditionsAppui}", LocalizedGroup.Enums];
			DrawPair(e, ref rect, h, appuiLabel, appuiValue);
		}

		private static void DrawData(IPrintPageEventArgs e, ref Rectangle rect, int h, KReaBusinessLibrary.ConvertibleData.Data data)
		{
			if (data == null || KReaBusinessLibrary.ConvertibleData.DataHelper.IsNullOrVoid(data)) return;

			DrawPair(e, ref rect, h, data.Name, data.DisplayValueAndUnit);
		}

		private static void DrawPair(IPrintPageEventArgs e, ref Rectangle rect, int h, string label, string value)
		{
			// The value column starts at the midpoint and takes the odd pixel. A width of 601
			// gives a label at X+15 and a value at X+300 that is 301 wide.
			int halfWidth = rect.Width / 2;
			Rectangle labelRect = new(rect.X + 15, rect.Y, halfWidth, h);
			Rectangle valueRect = new(rect.X + halfWidth, rect.Y, rect.Width - halfWidth, h);

			ToolsPrinting.DrawString(e, label, labelRect, DataFont, SformatsConfigPrinting.DefaultStringFormat, new Padding(5, 0, 0, 0));
			ToolsPrinting.DrawString(e, value, valueRect, DataFont, SformatsConfigPrinting.DefaultStringFormat, new Padding(5, 0, 0, 0));

			// Advancing the ref rectangle is what stacks successive rows.
			rect.Y += h;
		}

		private void DrawChart(IPrintPageEventArgs e, Rectangle chartRect, List<SerieTassement> series)
		{
			// A null or empty list prints the centered no-result message in place of the chart.
			if (series == null || series.Count == 0)
			{
				ToolsPrinting.DrawString(e, Localizer["KreaPrintTassement.LblAucunResultat"], chartRect, FontsConfigPrinting.HeaderFont, SformatsConfigPrinting.CenterStringFormat, Padding.Empty);
				return;
			}

			using Image img = BuildChartImage(series, chartRect.Width, chartRect.Height);

			// The image is null when the chart rectangle has no positive width or height, for
			// example when the rows reach past the bottom margin.
			if (img != null)
			{
				ToolsPrinting.DrawImage(e, img, chartRect, Borders.None, PensConfigPrinting.InvisiblePen);
			}
		}

		private static Image BuildChartImage(List<SerieTassement> results, int width, int height)
		{
			if (width <= 0 || height <= 0) return null;

			using ChartControl chart = new();
			chart.Size = new Size(width, height);

			chart.Titles.Add(new ChartTitle { Text = Localizer["AssistantTassementForm.Control.resultsChartTitle"] });

			// Each method becomes a scatter-line series named by its localized method name, with
			// one point per X/settlement pair.
			foreach (SerieTassement serie in results)
			{
				Series s = new(serie.Methode.LocalizedString(), ViewType.ScatterLine);
				s.View.Color = GetColor(serie.Methode);

				foreach (PointTassement pt in serie.Points)
				{
					s.Points.Add(new SeriesPoint(pt.X, pt.Tassement));
				}

				chart.Series.Add(s);
			}

			// Axis titles take the project's current unit labels. The Y axis is reversed so that
			// larger settlements plot lower.
			if (chart.Diagram is XYDiagram xy)
			{
				string xUnit = MainForm.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Lengths, bHeight: false);
				xy.AxisX.Title.Text = "X [" + xUnit + "]";
				xy.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;

				string syUnit = MainForm.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.DisplacementSettlement, bHeight: false);
				xy.AxisY.Title.Text = "s [" + syUnit + "]";
				xy.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
				xy.AxisY.Reverse = true;
			}

			System.IO.MemoryStream ms = new();
			chart.ExportToImage(ms, DevExpress.Drawing.DXImageFormat.Emf);
			// The stream is rewound so that the Metafile reads the exported EMF from its start.
			ms.Position = 0;

			return new System.Drawing.Imaging.Metafile(ms);
		}

		private static System.Drawing.Color GetColor(EnumMethodeTassement methode)
		{
			// Each listed method has a fixed colour, and any other value is drawn in black.
			return methode switch
			{
				EnumMethodeTassement.Bowles => System.Drawing.Color.Orange,
				EnumMethodeTassement.CloughORourke => System.Drawing.Color.Green,
				EnumMethodeTassement.Hamza => System.Drawing.Color.Red,
				EnumMethodeTassement.Ou => System.Drawing.Color.Purple,
				EnumMethodeTassement.Zhang => System.Drawing.Color.Blue,
				_ => System.Drawing.Color.Black
			};
		}

		private Rectangle GetTassementPrintableArea(IPrintPageEventArgs e)
		{
			// Keeps the cartouche area's vertical position and height but takes its left edge and
			// width from the printable area.
			Rectangle area = CartoucheDrawAera;
			Rectangle printable = GetCorrectPrintableArea(e);
			area.X = printable.Left;
			area.Width = printable.Width;
			return area;
		}

		#endregion REDEFINITIONS
	}
}
