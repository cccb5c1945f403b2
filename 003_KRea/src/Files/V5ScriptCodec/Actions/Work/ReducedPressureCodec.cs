using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
	/// <summary>
	/// Diminution des poussées coté comblement pour prendre en compte une diminution du compactage par une nouvelle excavation devant.
	///
	/// Attention ! l'action <see cref="ActionPousseeReduite"/> est vue comme une phase initiale (qui a des choses à créer en amont dans le reste du script).
	/// DOIT ÊTRE avant les actions de déplacement du mur/d'excavation !
	/// </summary>
	/// <seealso cref="ActionCodec&lt;KReaBusinessLibrary.Actions.ActionPousseeReduite&gt;" />
	public class ReducedPressureCodec : ActionCodec<ActionPousseeReduite>
	{
		/// <summary>
		/// Reduced earth pressures on the backfill side, which are read as part of the initial
		/// state.
		/// </summary>
		public ReducedPressureCodec()
		{
			instruction = CodecUtility.ReducedPressureInstruction.GetLocalizedInstruction();
		}
		protected override string actionProperties => "zt zb R C";
		protected override int AllowedFromPhase => 0;

		protected override void DecodeProperties(IV5ScriptDecoderState state, ActionPousseeReduite action, int wordOffset)
		{
			// Rejected in any phase after the initial one, because later parts of the script rely
			// on this action already being in place.
			if (state.CurrentPhaseIndex > 0)
				throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), CodecUtility.Localize("AllowedOnlyInInitialPhase"));

			// Words are read in order: top level, bottom level, active-pressure reduction factor,
			// then passive-pressure multiplier. The encoder writes them in this same order.
			state.CurrentLine.WordDoubleToData(1 + wordOffset, action.NiveauSuperieur);
			state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauInferieur);
			state.CurrentLine.WordDoubleToData(3 + wordOffset, action.CoefficientReducteurPoussee);
			state.CurrentLine.WordDoubleToData(4 + wordOffset, action.CoefficientMultiplicateurButee);
		}

		protected override void EncodeProperties(StringBuilder line, ActionPousseeReduite action)
		{
			line.Append($" {action.NiveauSuperieur.ToStringExportsCalcul()}");
			line.Append($" {action.NiveauInferieur.ToStringExportsCalcul()}");
			line.Append($" {action.CoefficientReducteurPoussee.ToStringExportsCalcul()}");
			line.Append($" {action.CoefficientMultiplicateurButee.ToStringExportsCalcul()}");
		}

		protected override ActionPousseeReduite GetNewAction(IV5ScriptDecoderState state, Phase parentPhase)
		{
			return new ActionPousseeReduite(parentPhase);
		}
	}
}
