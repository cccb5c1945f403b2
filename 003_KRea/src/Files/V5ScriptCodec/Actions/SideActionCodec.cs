/*
 * Decodes and encodes one script line for an action applied to a wall side. The line holds an
 * optional wall number, an optional screen number, a side value, then properties handled by the
 * subclass. Decode reads the wall to pick the parent phase, consumes the optional screen words and
 * reads the side. It then passes the combined word offset to DecodeProperties, so subclasses index
 * their words as if only the instruction and side came before. Encode writes the same fields in
 * the same order, always using the short screen form, and returns a single string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Localization;

namespace KRea.Files.V5ScriptCodec.Actions
{
	public abstract class SideActionCodec<T> : BaseActioncodec, IV5ScriptCodec where T : KReaAction
	{
		/// <summary>
		/// While this stays false, a decoded side of GaucheEtDroite is rejected and reported as a
		/// syntax error.
		/// </summary>
		protected bool allowLeftAndRight = false;
		/// <summary>
		/// Only takes effect when the created action also implements IChoiceScreen; otherwise no
		/// screen word is read or written.
		/// </summary>
		protected bool allowScreenChoice = false;

		protected abstract T GetNewAction(Phase parentPhase);
		protected abstract void EncodeProperties(StringBuilder line, T action);
		protected abstract void DecodeProperties(IV5ScriptDecoderState state, T action, int wordOffset);

		#region IV5ScriptCodec Membres
		public void Decode(IV5ScriptDecoderState state, Project project)
		{
			string instructionSyntaxError = instruction + " " + Project.Localizer["MainForm.Control.gbxEcran", LocalizedGroup.Controls] + " ...";

			CheckDecodeIntegrity(state);

			try
			{
				int wall = 1;
				int wordOffset = 0;
				if (state.WallCount > 1)
				{
					wall = state.CurrentLine.GetWordWallNumber(1);
					wordOffset = 1;
				}

				instructionSyntaxError = instruction + " " + (state.WallCount > 1 ? Project.Localizer["MainForm.Control.gbxEcran", LocalizedGroup.Controls] + " " : " ") + " " + Project.Localizer["RedefinitionCouchesSolsPanel.Control.lblCoteCouche", LocalizedGroup.Controls] + " " + actionProperties;

				// Get parent phase
				Phase phase = state.GetCurrentPhaseForWall(project, wall);

				T action = GetNewAction(phase);

				var lineWords = state.CurrentLine.Words;

				int couponLocRead = 0;

				if (allowScreenChoice && action is IChoiceScreen screenAction)
				{
					// Screen words start right after the optional wall number. With the long form,
					// WallCount 2 and "X 2 Ecran 3 1 -5", the screen is 3, two words are consumed,
					// totalOffset becomes 3 and the side is read from word 4.
					int cayIdx = 1 + wordOffset;

					// Essayer d'abord "Exac Ecran <cp> <cayer>"
					if (cayIdx < lineWords.Count &&
						lineWords[cayIdx].Equals("Ecran", StringComparison.OrdinalIgnoreCase))
					{
						if (cayIdx + 1 < lineWords.Count &&
							int.TryParse(lineWords[cayIdx + 1], out int screenIndex) &&
							screenIndex >= 0)
						{
							screenAction.NumeroEcran = screenIndex;
							couponLocRead = 2;
						}
						else
						{
							// Thrown as a CodecParsingException so the outer catch passes this
							// more specific message through unchanged instead of replacing it.
							throw new CodecParsingException(
								state.CurrentLineIndex,
								state.CurrentLine.ToString(),
								instruction + " " + (state.WallCount > 1 ? "<wall> " : "") +
								"Ecran <>=0 <côté> ..."
							);
						}
					}
					// Sinon, tenter la version courte "Exac <cp> <cayer>"
					else if (cayIdx < lineWords.Count &&
							 int.TryParse(lineWords[cayIdx], out int screenIndexShort) &&
							 screenIndexShort >= 0)
					{
						screenAction.NumeroEcran = screenIndexShort;
						couponLocRead = 1;
					}
				}

				// Décalage propre au côté et aux propriétés
				int totalOffset = wordOffset + couponLocRead;

				// Côté
				action.CoteApplication = state.CurrentLine.GetWordAsEnum<EnumCoteParoi>(1 + totalOffset);
				if (!allowLeftAndRight && action.CoteApplication == EnumCoteParoi.GaucheEtDroite)
					throw new Exception();

				// Les éventuels paramètres spécifiques à l’action
				DecodeProperties(state, action, totalOffset);

				// Reached only when every word decoded, so a failing line adds no action to the
				// phase.
				phase.Actions.Add(action);
			}
			catch (CodecParsingException)
			{
				throw;
			}
			catch
			{
				throw new CodecParsingException(state.CurrentLineIndex,
					state.CurrentLine.ToString(),
					instruction + " " + (state.WallCount > 1 ? "écran " : " ") + (allowScreenChoice ? "Ecran " : "") + "Côté " + actionProperties);
			}
		}

		public List<string> Encode(IV5ScriptDecoderState state, Project project)
		{
			List<string> lines = new List<string>();

			T action = (T)state.GetCurrentAction(project);

			StringBuilder line = new StringBuilder();
			line.Append($"    {instruction}");

			// Wall number
			if (state.WallCount > 1)
				line.Append($" {state.CurrentWall}");

			if (allowScreenChoice && action is IChoiceScreen screenAction)
				line.Append($" {screenAction.NumeroEcran}");

			// CoteApplication
			line.Append($" {(int)action.CoteApplication}");

			EncodeProperties(line, action);

			lines.Add(line.ToString());

			return lines;
		}
		#endregion
	}
}
