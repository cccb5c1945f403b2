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
	public abstract class LinkActionCodec<T> : BaseActioncodec, IV5ScriptCodec where T : ActionDesactivable
	{
		/// <summary>
		/// Create new action
		/// </summary>
		/// <param name="parentPhase">Parent phase</param>
		protected abstract T GetNewAction(Phase parentPhase);

		/// <summary>
		/// Action properties when modifying a previous one
		/// </summary>
		protected abstract string ModificationProperties { get; }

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
		protected abstract void DecodeModificationtionProperties(IV5ScriptDecoderState state, T action);

		#region IV5ScriptCodec Membres
		/// <summary>
		/// V5 Script decode method
		/// </summary>
		public void Decode(IV5ScriptDecoderState state, Project project)
		{
			// This codec never reads a wall word, so word positions are fixed and the syntax has
			// no wall part.
			string instructionSyntaxError = instruction + " mode ...";

			CheckDecodeIntegrity(state);

			try
			{
				instructionSyntaxError = instruction + " mode ...";

				// Get parent phase
				Phase phase = state.GetCurrentPhaseForWall(project, 1);

				// The action is always built on wall 1's phase; the wall number is never read from
				// the line.
				T action = GetNewAction(phase);

				// Actions properties
				// Type activation
				action.TypeActivation = state.CurrentLine.GetWordAsEnum<EnumActiverDesactiver>(1);
				if (action.TypeActivation == EnumActiverDesactiver.Activer)
				{
					instructionSyntaxError = instruction + " 0" + " [Nom]" + " " + actionProperties;
					// New action
					int wordOffset = 0;
					// An optional quoted name at word 2 shifts the activation properties by one
					// word.
					if (Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[2], CodecUtility.StringRegex))
					{
						action.UserDefinedName = state.CurrentLine.GetWordStringContent(2);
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
						instructionSyntaxError = instruction + " 2" + " Num " + ModificationProperties;
					else
						instructionSyntaxError = instruction + " 1" + " Num";
					// Modification or desactivation of a previous action

					List<ActionDesactivable> previousActions = action.GetDesactivableActions();
					// The number on the line must match an existing deactivatable action; a miss
					// fails the line and the action is not added.
					action.ActionCible = previousActions.Find(a => a.NumeroAction == state.CurrentLine.GetWordInt(2));
					if (action.ActionCible == null)
						throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instructionSyntaxError);
					if (action.TypeActivation == EnumActiverDesactiver.Modifier)
						DecodeModificationtionProperties(state, action);
				}

				// The same action object is added to the phases of both wall 1 and wall 2, so the
				// two phases share one instance.
				phase.Actions.Add(action);
				Phase previousPhase = state.GetCurrentPhaseForWall(project, 2);
				previousPhase.Actions.Add(action);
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
			// The line is written only while encoding wall 1; Decode adds the action to both
			// walls, so a second line would add it twice.
			List<string> lines = new List<string>();

			// Export only once
			if (state.CurrentWall != 1)
				return lines;

			T action = (T)state.GetCurrentAction(project);
			StringBuilder line = new StringBuilder();
			line.Append($"    {instruction}");

			// Activation type
			line.Append($" {(int)action.TypeActivation}");

			// New action
			if (action.TypeActivation == EnumActiverDesactiver.Activer)
			{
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
