using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.V5ScriptCodec.Actions
{
	/// <summary>
	/// Abstract class for V5 Script codecs
	/// </summary>
	/// <typeparam name="T">KReaAction type for the codec</typeparam>
	public abstract class DeactivatableActionCodec<T> : BaseActioncodec, IV5ScriptCodec where T : ActionDesactivable
	{
		/// <summary>
		/// Create new action
		/// </summary>
		/// <param name="parentPhase">Parent phase</param>
		protected abstract T GetNewAction(Phase parentPhase);

		/// <summary>
		/// Action properties when modifying a previous one
		/// </summary>
		protected abstract string modificationProperties { get; }

		/// <summary>
		/// Encode Modification properties
		/// </summary>
		protected abstract void EncodeModificationProperties(StringBuilder line, T action);

		/// <summary>
		/// Encode any new action
		/// </summary>
		protected abstract void EncodeActivationProperties(StringBuilder line, T action);

		/// <summary>
		/// Decodes any new action
		/// </summary>
		protected abstract void DecodeActivationProperties(IV5ScriptDecoderState state, T action, int wordOffset);

		/// <summary>
		/// Decodes modification properties
		/// </summary>
		protected abstract void DecodeModificationtionProperties(IV5ScriptDecoderState state, T action, int wordOffset);

		#region IV5ScriptCodec Membres
		/// <summary>
		/// V5 Script decode method
		/// </summary>
		public void Decode(IV5ScriptDecoderState state, Project project)
		{
			// Fallback message, used only if the wall check below throws before the more precise
			// message is built.
			string instructionSyntaxError = instruction + " " + CodecUtility.Localize("Wall") + " mode ...";

			CheckDecodeIntegrity(state);

			try
			{
				// With a single wall the wall word is absent, so words shift left by one;
				// wordOffset carries that shift to every later index.
				int wall = 1;
				int wordOffset = 0;
				if (state.WallCount > 1)
				{
					wall = state.CurrentLine.GetWordWallNumber(1);
					wordOffset = 1;
				}

				// The message is rebuilt here because only now is it known whether a wall word is
				// part of the syntax.
				instructionSyntaxError = instruction + " " + (state.WallCount > 1 ? CodecUtility.Localize("Wall") + " " : " ") + "mode ...";

				// Get parent phase
				Phase phase = state.GetCurrentPhaseForWall(project, wall);

				T action = GetNewAction(phase);

				// Actions properties
				// Type activation
				action.TypeActivation = state.CurrentLine.GetWordAsEnum<EnumActiverDesactiver>(1 + wordOffset);
				if (action.TypeActivation == EnumActiverDesactiver.Activer)
				{
					// Word 2 (after any wall word) may be a quoted name; its presence shifts the
					// activation properties by one more word.
					instructionSyntaxError = instruction + " " + (state.WallCount > 1 ? CodecUtility.Localize("Wall") + " " : " ") + " 0" + " [Nom]" + " " + actionProperties;
					// New action
					if (Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[2 + wordOffset], CodecUtility.StringRegex))
					{
						action.UserDefinedName = state.CurrentLine.GetWordStringContent(2 + wordOffset);
						wordOffset += 1;
					}
					else
					{
						// An empty name is what Encode reads as "no name", so the quoted word is
						// left out and the round trip keeps the same word count.
						action.UserDefinedName = String.Empty;
					}
					DecodeActivationProperties(state, action, wordOffset);
				}
				else
				{
					if (action.TypeActivation == EnumActiverDesactiver.Modifier)
						instructionSyntaxError = instruction + " " + (state.WallCount > 1 ? CodecUtility.Localize("Wall") + " " : " ") + " 2" + " Num" + " " + modificationProperties;
					else
						instructionSyntaxError = instruction + " " + (state.WallCount > 1 ? CodecUtility.Localize("Wall") + " " : " ") + " 1" + " Num";
					// Modification or desactivation of a previous action

					List<ActionDesactivable> previousActions = action.GetDesactivableActions();
					// The number on the line must match an existing deactivatable action; a miss
					// is reported with the "1 Num" or "2 Num" syntax set just above.
					action.ActionCible = previousActions.Find(a => a.NumeroAction == state.CurrentLine.GetWordInt(2 + wordOffset));
					if (action.ActionCible == null)
						throw new Exception();

					if (action.TypeActivation == EnumActiverDesactiver.Modifier)
						DecodeModificationtionProperties(state, action, wordOffset);
				}

				// The action is added to the phase only after every word has parsed, so a failed
				// line leaves the phase unchanged.
				phase.Actions.Add(action);
			}
			catch (CodecParsingException)
			{
				// Rethrown as is so a precise message from a derived decoder is not replaced by
				// the generic one below.
				throw;
			}
			catch
			{
				// Any other failure (missing word, bad number, bad enum, unknown target) becomes
				// one parsing error carrying the syntax last set.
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
			// Encoded words must come out in the order Decode reads them: wall number, activation
			// type, optional name, then properties.
			line.Append($"    {instruction}");

			// Wall number
			if (state.WallCount > 1)
				line.Append($" {state.CurrentWall}");

			// Activation type
			line.Append($" {(int)action.TypeActivation}");

			// New action
			if (action.TypeActivation == EnumActiverDesactiver.Activer)
			{
				// A name is written only when not empty, which matches Decode testing word 2
				// against the string pattern.
				if (!String.IsNullOrEmpty(action.UserDefinedName))
					line.Append($" \"{action.UserDefinedName}\"");
				EncodeActivationProperties(line, action);
			}
			else
			{
				// Modification or desactivation of previous action
				line.Append($" {action.ActionOriginelle.NumeroAction}");
				// Only Modifier writes extra properties; a deactivation line ends after the target
				// number.
				if (action.TypeActivation == EnumActiverDesactiver.Modifier)
					EncodeModificationProperties(line, action);
			}

			lines.Add(line.ToString());

			return lines;
		}
		#endregion
	}
}
