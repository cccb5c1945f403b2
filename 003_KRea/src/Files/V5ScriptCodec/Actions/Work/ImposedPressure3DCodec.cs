/*
 * Converts an imposed-pressure action for a numbered screen to and from script text. A header line
 * holds the screen number and three 0/1 flags for pa, pb and p0, followed by one indented line per
 * level point. Each point line holds z and then only the values whose flag is set, always in the
 * order pa, pb, p0, for both decoding and encoding. The decoder consumes the point lines by moving
 * state.CurrentLineIndex itself and records the column layout it found in currentActionProperties.
 */
using System.Text;
using System.Text.RegularExpressions;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
	public class ImposedPressure3DCodec : SideActionCodec<ActionPousseeButeeImposee3d>
	{

		/// <summary>
		/// This is the property description reported through actionProperties. DecodeProperties
		/// replaces it with the point column layout, e.g. "z pb p0" when only the last two flags
		/// are set, and that text stays for later calls on this instance.
		/// </summary>
		private string currentActionProperties = "NumEcran Écran Coté pa,imposé pb,imposé p0,imposé";
		protected override string actionProperties => currentActionProperties;

		public ImposedPressure3DCodec()
		{
			instruction = CodecUtility.ImposedPressureInstruction.GetLocalizedInstruction();
		}

		protected override void DecodeProperties(IV5ScriptDecoderState state, ActionPousseeButeeImposee3d action, int wordOffset)
		{
			int scraNum = state.CurrentLine.GetWordInt(2 + wordOffset);
			action.NumeroEcran = scraNum;
			action.IsPousseeLimiteImposee = state.CurrentLine.GetWordBool(3 + wordOffset);
			action.IsButeeLimiteImposee = state.CurrentLine.GetWordBool(4 + wordOffset);
			action.IsPressionsReposImposees = state.CurrentLine.GetWordBool(5 + wordOffset);
			// Clearing first makes point numbering start at 1 and drops points from an earlier
			// decode of the same action.
			action.PointsPressionImposees.Clear();
			//On regarde p0, pb, pa
			if (action.IsPousseeLimiteImposee || action.IsPressionsReposImposees || action.IsButeeLimiteImposee)
			{
				// Point lines follow the header, so reading starts one line down.
				state.CurrentLineIndex++;

				currentActionProperties = "z";
				if (action.IsPousseeLimiteImposee) currentActionProperties += " " + "pa";
				if (action.IsButeeLimiteImposee) currentActionProperties += " " + "pb";
				if (action.IsPressionsReposImposees) currentActionProperties += " " + "p0";
				// Reading stops at the end of the script or at the first line whose first word
				// does not match NumbersRegex.
				while (state.CurrentLineIndex < state.Script.Count
				   && Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[0], CodecUtility.NumbersRegex))
				{
					PointPressionsImposees point = new PointPressionsImposees();
					point.Numero = action.PointsPressionImposees.Count + 1;
					state.CurrentLine.WordDoubleToData(0, point.Niveau);
					// The column index advances only for flags that are set. For example, with pa
					// off and pb and p0 on, pb is read from word 1 and p0 from word 2.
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
				// Steps back so the index rests on the last point line consumed. When no point
				// line matched, it returns to the header line.
				state.CurrentLineIndex--;
			}
		}

		protected override void EncodeProperties(StringBuilder line, ActionPousseeButeeImposee3d action)
		{
			line.Append($" {action.NumeroEcran}");
			line.Append($" {action.IsPousseeLimiteImposee.ToIntString()}");
			line.Append($" {action.IsButeeLimiteImposee.ToIntString()}");
			line.Append($" {action.IsPressionsReposImposees.ToIntString()}");

			//On encode p0, pb, pa
			if (action.IsPousseeLimiteImposee || action.IsPressionsReposImposees || action.IsButeeLimiteImposee)
			{
				foreach (var point in action.PointsPressionImposees)
				{
					// Each point goes on its own line, indented by eight spaces, with the same
					// column order the decoder expects.
					line.Append($"\n        {point.Niveau.ToStringExportsCalcul()}");
					if (action.IsPousseeLimiteImposee) line.Append($" {point.PousseeLimiteImposee.ToStringExportsCalcul()}");
					if (action.IsButeeLimiteImposee) line.Append($" {point.ButeeLimiteImposee.ToStringExportsCalcul()}");
					if (action.IsPressionsReposImposees) line.Append($" {point.PressionReposImposee.ToStringExportsCalcul()}");
				}
			}
		}

		protected override ActionPousseeButeeImposee3d GetNewAction(Phase parentPhase)
		{
			return new ActionPousseeButeeImposee3d(parentPhase);
		}
	}
}
