/*
 * Reads and writes the over-excavation options attached to a phase's automatic options action. The
 * action is never created fresh: GetNewAction refreshes the phase's automatic actions and returns
 * the existing one. IsToEncode writes it only when ELU checks are enabled, the phase is not a
 * console screen, and some value differs from its default. When the screen is anchored with a
 * tie-rod, an extra flag chooses automatic Zd, and a Zd value follows only when that flag is off.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KRea.Files.ScriptCodec.Helpers;

namespace KRea.Files.ScriptCodec.Actions.Automatic
{
    public class SSIMOptionCodec : ActionCodec<ActionOptionMiverix>
    {
        protected override string ActionProperties => "dA,g dA,d [zD,auto [zD]]";

        protected override bool IsToEncode(IV5ScriptDecoderState state, ActionOptionMiverix action)
        {
            // With ELU checks disabled, the action is never written; the decoder rejects it in
            // that same case.
            if (!action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                return false;
            }

            if (action.ParentPhase.CanSetEcranConsole && action.ParentPhase.EcranConsole)
            {
                return false;
            }

            if (action.ParentPhase.CheckAncrageEcranWithTirant())
            {
                // For an anchored screen, a manual Zd position is enough to require writing, even
                // when both over-excavations are 0.
                return action.SurExcavationGauche.Value != 0 || action.SurExcavationDroite.Value != 0 || !action.IsPositionZdAutomatique;
            }

            return action.SurExcavationGauche.Value != 0 || action.SurExcavationDroite.Value != 0;
        }

        public SSIMOptionCodec() =>
            instruction = CodecUtility.SSIMOptionInstruction.GetLocalizedInstruction();

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionOptionMiverix action, int wordOffset)
        {
            if (!action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), CodecUtility.Localize("ELUNeeded"));
            }

            // Values begin at position 1 after wordOffset. Left and right over-excavation are
            // always present.
            state.CurrentLine.WordDoubleToData(1 + wordOffset, action.SurExcavationGauche);
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.SurExcavationDroite);

            if (action.ParentPhase.CheckAncrageEcranWithTirant())
            {
                action.IsPositionZdAutomatique = state.CurrentLine.GetWordBool(3 + wordOffset);
                if (!action.IsPositionZdAutomatique)
                {
                    state.CurrentLine.WordDoubleToData(4 + wordOffset, action.PointEffortTanchantNul);
                }
            }
            else
            {
                // Without an anchored screen, no Zd flag is read and the position is forced to
                // automatic.
                action.IsPositionZdAutomatique = true;
            }
        }

        protected override void EncodeProperties(System.Text.StringBuilder stringBuilder, ActionOptionMiverix action)
        {
            stringBuilder.Append($" {action.SurExcavationGauche.ToStringExportsCalcul()}");
            stringBuilder.Append($" {action.SurExcavationDroite.ToStringExportsCalcul()}");

            if (action.ParentPhase.CheckAncrageEcranWithTirant())
            {
                stringBuilder.Append($" {action.IsPositionZdAutomatique.ToIntString()}");
                if (!action.IsPositionZdAutomatique)
                {
                    stringBuilder.Append($" {action.PointEffortTanchantNul.ToStringExportsCalcul()}");
                }
            }
        }
        protected override ActionOptionMiverix GetNewAction(IV5ScriptDecoderState state, Phase parentPhase)
        {
            // The console flag is cleared before the refresh, in line with IsToEncode, which never
            // writes this action for a console phase.
            parentPhase.EcranConsole = false;
            
            parentPhase.UpdateActionsAutomatiques();

            // The returned action is the existing one already on the phase, so decoding fills in
            // that action in place.
            return (ActionOptionMiverix)parentPhase.Actions.Find(a => a.TypeAction == EnumActions.OptionsMiverix);
        }
    }
}
