/*
 * Uses the same text format as the 3D imposed-pressure codec but without a screen number. The
 * header carries three 0/1 flags for pa, pb and p0, starting at word 2 + wordOffset, and each
 * point line below it gives a level z and then the values for the set flags. The decoder walks
 * forward through state.CurrentLineIndex over the following lines that start with a number,
 * building numbered PointPressionsImposees, and the encoder writes those points back as indented
 * lines after the header. When all three flags are off, no point lines are read or written.
 */
using System.Text;
using System.Text.RegularExpressions;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
	public class ImposedPressureCodec : SideActionCodec<ActionPousseeButeeImposee>
	{
		/// <summary>
		/// After a decode with at least one flag set, this changes to the point column names, for
		/// instance "z pa" when only pa is imposed.
		/// </summary>
		private string currentActionProperties = "Écran Coté pa,imposé pb,imposé p0,imposé";
		protected override string actionProperties => currentActionProperties;
				
		public ImposedPressureCodec()
		{
			instruction = CodecUtility.ImposedPressureInstruction.GetLocalizedInstruction();
		}

		protected override void DecodeProperties(IV5ScriptDecoderState state, ActionPousseeButeeImposee action, int wordOffset)
		{
			action.IsPousseeLimiteImposee = state.CurrentLine.GetWordBool(2 + wordOffset);
			action.IsButeeLimiteImposee = state.CurrentLine.GetWordBool(3 + wordOffset);
			action.IsPressionsReposImposees = state.CurrentLine.GetWordBool(4 + wordOffset);
			// Emptied so that Numero, computed from the list count, runs 1, 2, 3 in reading order.
			action.PointsPressionImposees.Clear();
			//On regarde p0, pb, pa
			if (action.IsPousseeLimiteImposee || action.IsPressionsReposImposees || action.IsButeeLimiteImposee)
			{
				// Moves to the first line under the header, where the point lines begin.
				state.CurrentLineIndex++;

				currentActionProperties = "z";
				if (action.IsPousseeLimiteImposee) currentActionProperties += " " + "pa";
				if (action.IsButeeLimiteImposee) currentActionProperties += " " + "pb";
				if (action.IsPressionsReposImposees) currentActionProperties += " " + "p0";
				while (state.CurrentLineIndex < state.Script.Count
				   && Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[0], CodecUtility.NumbersRegex))
				{
					PointPressionsImposees point = new PointPressionsImposees();
					point.Numero = action.PointsPressionImposees.Count + 1;
					// Each point's level is in word 0 of the current point line.
					state.CurrentLine.WordDoubleToData(0, point.Niveau);
					int i = 1;
					if (action.IsPousseeLimiteImposee)
					{
						state.CurrentLine.WordDoubleToData(i, point.PousseeLimiteImposee);
						i++;
					}
					if (action.IsButeeLimiteImposee)
					{
						state.CurrentLine.WordDoubleToData(i, point.ButeeLimiteImposee);
						i++;
					}
					if (action.IsPressionsReposImposees)
					{
						state.CurrentLine.WordDoubleToData(i, point.PressionReposImposee);
					}
					state.CurrentLineIndex++;
					action.PointsPressionImposees.Add(point);
				}
				// Undoes the final increment, leaving the index on the last point line read, or on
				// the header line if the first following line was not numeric.
				state.CurrentLineIndex--;
			}
		}

		protected override void EncodeProperties(StringBuilder line, ActionPousseeButeeImposee action)
		{
			line.Append($" {action.IsPousseeLimiteImposee.ToIntString()}");
			line.Append($" {action.IsButeeLimiteImposee.ToIntString()}");
			line.Append($" {action.IsPressionsReposImposees.ToIntString()}");
			
			//On encode p0, pb, pa
			if (action.IsPousseeLimiteImposee || action.IsPressionsReposImposees || action.IsButeeLimiteImposee)
			{
				// These lines are reached only when a flag is set, mirroring the decoder, which
				// reads no point lines in the all-off case.
				foreach (var point in action.PointsPressionImposees)
				{
					line.Append($"\n        {point.Niveau.ToStringExportsCalcul()}");
					if (action.IsPousseeLimiteImposee) line.Append($" {point.PousseeLimiteImposee.ToStringExportsCalcul()}");
					if (action.IsButeeLimiteImposee) line.Append($" {point.ButeeLimiteImposee.ToStringExportsCalcul()}");
					if (action.IsPressionsReposImposees) line.Append($" {point.PressionReposImposee.ToStringExportsCalcul()}");
				}
			}
		}

		protected override ActionPousseeButeeImposee GetNewAction(Phase parentPhase)
		{
			return new ActionPousseeButeeImposee(parentPhase);
		}
	}
}
