/*
 * Decodes and encodes one script line for a deactivatable action tied to a wall side, in one of
 * three modes read after the optional wall number. In activation mode the line carries a side, an
 * optional quoted name and subclass activation properties. In the other modes it carries the
 * number of an earlier deactivatable action, followed by subclass modification properties only in
 * modification mode. Decode creates the action in the phase of the decoded wall and adds it only
 * after all words are parsed; Encode writes the fields back in the same order as one string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;

namespace KRea.Files.V5ScriptCodec.Actions
{
	public abstract class SideDeactivatableActionCodec<T> : BaseActioncodec, IV5ScriptCodec where T : ActionDesactivable
	{
		protected abstract T GetNewAction(Phase parentPhase);

		protected abstract string modificationProperties { get; }

		protected abstract void EncodeModificationProperties(StringBuilder line, T action);

		protected abstract void EncodeActivationProperties(StringBuilder line, T action);

		protected abstract void DecodeActivationProperties(IV5ScriptDecoderState state, T action, int wordOffset);

		protected abstract void DecodeModificationtionProperties(IV5ScriptDecoderState state, T action, int wordOffset);

		#region IV5ScriptCodec Membres
		/// <summary>
		/// V5 Script decode method
		/// </summary>
		public void Decode(IV5ScriptDecoderState state, Project project)
		{
			string instructionSyntaxError = instruction + " " + Project.Localizer["MainForm.Control.gbxEcran", LocalizedGroup.Controls] + " mode ...";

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

				instructionSyntaxError = instruction + " " + (state.WallCount > 1 ? Project.Localizer["MainForm.Control.gbxEcran", LocalizedGroup.Controls] + " " : " ") + "mode ...";

				// Get parent phase
				Phase phase = state.GetCurrentPhaseForWall(project, wall);

				T action = GetNewAction(phase);

				// Actions properties
				// Type activation
				action.TypeActivation = state.CurrentLine.GetWordAsEnum<EnumActiverDesactiver>(1 + wordOffset);
				if (action.TypeActivation == EnumActiverDesactiver.Activer)
				{
					instructionSyntaxError = instruction + " " + (state.WallCount > 1 ? Project.Localizer["MainForm.Control.gbxEcran", LocalizedGroup.Controls] + " " : " ") + " 0" + " " + Project.Localizer["RedefinitionCouchesSolsPanel.Control.lblCoteCouche", LocalizedGroup.Controls] + " [" + Project.Localizer["CodecParsingError.Name", LocalizedGroup.Messages] + "] " + actionProperties;
					// Côté
					action.CoteApplication = state.CurrentLine.GetWordAsEnum<EnumCoteParoi>(2 + wordOffset);
					// There is no flag here: both sides together is rejected for a new action, and
					// this plain Exception is turned by the outer catch into a
					// CodecParsingException carrying the activation syntax hint.
					if (action.CoteApplication == EnumCoteParoi.GaucheEtDroite)
						throw new Exception();

					// New action
					if (Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[3 + wordOffset], CodecUtility.StringRegex))
					{
						action.UserDefinedName = state.CurrentLine.GetWordStringContent(3 + wordOffset);
						// The name consumes one word, so DecodeActivationProperties gets an offset
						// that already skips it; the instruction, mode and side words are not part
						// of that offset. With one wall and "X 0 1 "N" ...", the offset goes from
						// 0 to 1.
						wordOffset += 1;
					}
					else
					{
						action.UserDefinedName = String.Empty;
					}
					DecodeActivationProperties(state, action, wordOffset);
				}
				else
				{
					if (action.TypeActivation == EnumActiverDesactiver.Modifier)
						instructionSyntaxError = instruction + " " + (state.WallCount > 1 ? Project.Localizer["MainForm.Control.gbxEcran", LocalizedGroup.Controls] + " " : " ") + " 2" + " Num" + " " + modificationProperties;
					else
						instructionSyntaxError = instruction + " " + (state.WallCount > 1 ? Project.Localizer["MainForm.Control.gbxEcran", LocalizedGroup.Controls] + " " : " ") + " 1" + " Num";
					// Modification or desactivation of a previous action

					List<ActionDesactivable> previousActions = action.GetDesactivableActions();
					// The target is looked up by NumeroAction among
					// action.GetDesactivableActions(), and no side word is read in this branch; a
					// missing match fails the line with the mode-specific hint.
					action.ActionCible = previousActions.Find(a => a.NumeroAction == state.CurrentLine.GetWordInt(2 + wordOffset));
					if (action.ActionCible == null)
						throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instructionSyntaxError);

					// DecodeModificationtionProperties receives only the wall offset, so its first
					// word follows the action number at 2 plus that offset.
					if (action.TypeActivation == EnumActiverDesactiver.Modifier)
						DecodeModificationtionProperties(state, action, wordOffset);
				}

				phase.Actions.Add(action);
			}
			catch (CodecParsingException)
			{
				throw;
			}
			catch
			{
				throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instructionSyntaxError);
			}
		}

		/// <summary>
		/// V5 Script encode method
		/// </summary>
		public List<string> Encode(IV5ScriptDecoderState state, Project project)
		{
			List<string> lines = new List<string>();

			T action = (T)state.GetCurrentAction(project);

			StringBuilder line = new StringBuilder();
			line.Append($"    {instruction}");

			// Wall number
			if (state.WallCount > 1)
				line.Append($" {state.CurrentWall}");

			// Activation type
			line.Append($" {(int)action.TypeActivation}");

			// New action
			if (action.TypeActivation == EnumActiverDesactiver.Activer)
			{
				// Coté
				line.Append($" {(int)action.CoteApplication}");
				// An empty or null name writes no word; on decode, a missing quoted word yields
				// String.Empty.
				if (!String.IsNullOrEmpty(action.UserDefinedName))
					line.Append($" \"{action.UserDefinedName}\"");
				EncodeActivationProperties(line, action);
			}
			else
			{
				// Modification or desactivation of previous action
				line.Append($" {action.ActionOriginelle.NumeroAction}");
				if (action.TypeActivation == EnumActiverDesactiver.Modifier)
					EncodeModificationProperties(line, action);
			}

			lines.Add(line.ToString());

			return lines;
		}
		#endregion
	}
}
