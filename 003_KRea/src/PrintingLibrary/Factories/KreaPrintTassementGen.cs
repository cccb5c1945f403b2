/*
 * Prints the project-level page of the settlement assistant. The page shows a cartouche, a yes/no
 * row for each of the five calculation methods, then one numbered block for each entry in
 * ParametresParEcran. Each block holds that screen's parameters. Rows are stacked by passing one
 * rectangle by reference, and every helper draws at rect.Y and then moves it down one row height.
 * Which optional rows appear in a screen block depends on the method flags.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Tassement;
using LocalizedGroup = KReaBusinessLibrary.Localization.LocalizedGroup;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Project;

using KRea.Gui.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents;
using KRea.PrintingLibrary.Utils;

namespace KRea.PrintingLibrary.Factories
{
	/// <summary>
	/// Impression des paramètres généraux (niveau projet) de l'assistant tassement
	/// </summary>
	internal class KreaPrintTassementGen : KReaPrintTemplate
	{
		/// <summary>
		/// Regular-weight copy of HeaderFontAssistants at the same size, used for label/value rows
		/// while titles use the original font.
		/// </summary>
		private static readonly System.Drawing.Font NormalFont = new(
			KReaBusinessLibrary.Printing.FontsConfigPrinting.HeaderFontAssistants.FontFamily,
			KReaBusinessLibrary.Printing.FontsConfigPrinting.HeaderFontAssistants.Size,
			System.Drawing.FontStyle.Regular);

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
			PrintCartouche(e, Localizer["KreaPrintTassement.LblTitleGen"], bPrintFooter: false, bPrintHeader: true);
			// Computed after the cartouche, since it reuses the cartouche's drawing area for its
			// vertical bounds.
			DrawArea = GetTassementPrintableArea(e);

			AssistantTassementParameter assistant = MainForm.ActiveProject.AssistantTassementParameter;
			int h = ConfigPrinting.DataHeight;
			// Rows begin one row height below the area's top.
			Rectangle rect = new(DrawArea.X, DrawArea.Y + h, DrawArea.Width, h);

			// Without an assistant only the cartouche is printed.
			if (assistant == null) return;

			DrawTitle(e, ref rect, h, Localizer["KreaPrintTassement.LblMethodes"]);

			DrawBool(e, ref rect, h, EnumMethodeTassement.Bowles.LocalizedString(), assistant.MethodeBowles);
			DrawBool(e, ref rect, h, EnumMethodeTassement.CloughORourke.LocalizedString(), assistant.MethodeCloughORourke);
			DrawBool(e, ref rect, h, EnumMethodeTassement.Hamza.LocalizedString(), assistant.MethodeHamza);
			DrawBool(e, ref rect, h, EnumMethodeTassement.Ou.LocalizedString(), assistant.MethodeOu);
			DrawBool(e, ref rect, h, EnumMethodeTassement.Zhang.LocalizedString(), assistant.MethodeZhang);

			foreach (KeyValuePair<int, AssistantTassementParameterEcran> kvp in assistant.ParametresParEcran)
			{
				// A half-row gap separates blocks. Screen keys are zero-based, so key 0 is titled
				// 1.
				rect.Y += h / 2;
				string title = $"{Localizer["KreaPrintTassement.LblEcran"]} {kvp.Key + 1}";
				DrawTitle(e, ref rect, h, title);

				AssistantTassementParameterEcran pe = kvp.Value;

				// Null or void values are skipped without using a row.
				DrawData(e, ref rect, h, pe.B);
				DrawData(e, ref rect, h, pe.SmaxSurYmax);
				DrawData(e, ref rect, h, pe.AngleFrottement);
				DrawData(e, ref rect, h, pe.Hg);
				DrawData(e, ref rect, h, pe.Hf);

				// C is shown only when Bowles or CloughORourke is selected, the soil type only
				// with CloughORourke and the basin type only with Zhang.
				if (assistant.MethodeBowles || assistant.MethodeCloughORourke)
				{
					DrawData(e, ref rect, h, pe.C);
				}

				if (assistant.MethodeCloughORourke)
				{
					DrawPair(
						e, ref rect, h,
						Localizer["AssistantTassementForm.Control.txtTypeSol"],
						Localizer[$"{nameof(EnumTypeSolTassement)}.{pe.TypeSol}", LocalizedGroup.Enums]);
				}

				if (assistant.MethodeZhang)
				{
					DrawPair(
						e, ref rect, h,
						Localizer["AssistantTassementForm.Control.txtTypeCuvette"],
						Localizer[$"{nameof(EnumTypeCuvetteTassement)}.{pe.TypeCuvette}", LocalizedGroup.Enums]);
				}
			}
		}

		#endregion REDEFINITIONS

		#region METHODS

		/// <summary>
		/// Full-width title row in the assistant header font, then one row down.
		/// </summary>
		private static void DrawTitle(IPrintPageEventArgs e, ref Rectangle rect, int h, string title)
		{
			Rectangle r = new(rect.X, rect.Y, rect.Width, h);
			ToolsPrinting.DrawString(e, title, r, FontsConfigPrinting.HeaderFontAssistants, SformatsConfigPrinting.DefaultStringFormat, new Padding(5, 0, 0, 0));
			rect.Y += h;
		}

		private static void DrawBool(IPrintPageEventArgs e, ref Rectangle rect, int h, string label, bool value)
		{
			// Maps the flag to a localized yes or no text.
			string key = value ? "KreaPrintTassement.Oui" : "KreaPrintTassement.Non";
			DrawPair(e, ref rect, h, label, Localizer[key]);
		}

		private static void DrawData(IPrintPageEventArgs e, ref Rectangle rect, int h, KReaBusinessLibrary.ConvertibleData.Data data)
		{
			if (data == null || KReaBusinessLibrary.ConvertibleData.DataHelper.IsNullOrVoid(data)) return;

			DrawPair(e, ref rect, h, data.Name, data.DisplayValueAndUnit);
		}

		private static void DrawPair(IPrintPageEventArgs e, ref Rectangle rect, int h, string label, string value)
		{
			// Label column takes one third and value two thirds. A width of 600 gives a label at
			// X+15, 200 wide, and a value at X+200, 400 wide.
			Rectangle labelRect = new(rect.X + 15, rect.Y, rect.Width / 3, h);
			Rectangle valueRect = new(rect.X + rect.Width / 3, rect.Y, rect.Width * 2 / 3, h);

			ToolsPrinting.DrawString(e, label, labelRect, NormalFont, SformatsConfigPrinting.DefaultStringFormat, new Padding(5, 0, 0, 0));
			ToolsPrinting.DrawString(e, value, valueRect, NormalFont, SformatsConfigPrinting.DefaultStringFormat, new Padding(5, 0, 0, 0));

			// Moving the ref rectangle down is what places the next row below this one.
			rect.Y += h;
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

		#endregion METHODS
	}
}
