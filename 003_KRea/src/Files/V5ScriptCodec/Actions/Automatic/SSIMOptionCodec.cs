/*
 * Reads and writes the automatic OPTK action (ActionOptionMiverix): left and right over-excavation
 * values, plus an automatic-position flag and an optional zero-shear point when the phase's screen
 * is anchored with a tie-back. Decoding requires ELU checks to be enabled in the project options
 * and reuses the action already present in the phase rather than creating one. Encoding is skipped
 * when the action carries only default values.
 */
using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.V5ScriptCodec.Actions.Automatic
{
    public class SSIMOptionCodec : ActionCodec<ActionOptionMiverix>
    {
        protected override string actionProperties
        {
            get { return @"dA,g dA,d [zD,auto [zD]]"; }
        }

        /// <summary>
        /// Returns false when ELU checks are off or the phase is a console screen. With an anchored
        /// screen the action is written if either over-excavation is non-zero or the position is
        /// manual; otherwise only a non-zero over-excavation triggers it. For example 0, 0 with
        /// automatic position is not written.
        /// </summary>
        protected override bool IsToEncode(IV5ScriptDecoderState state, ActionOptionMiverix action)
        {
            if (!action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU) return false;
            else if(action.ParentPhase.CanSetEcranConsole && action.ParentPhase.EcranConsole) return false;
            else if (action.ParentPhase.CheckAncrageEcranWithTirant()) return !(action.SurExcavationGauche.Value == 0 && action.SurExcavationDroite.Value == 0) || !action.IsPositionZdAutomatique;
            else return action.SurExcavationGauche.Value != 0 || !(action.SurExcavationDroite.Value == 0);
        }

        public SSIMOptionCodec()
        {
            this.instruction = CodecUtility.SSIMOptionInstruction.GetLocalizedInstruction();
        }

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionOptionMiverix action, int wordOffset)
        {
            // The error carries the line index, the line text and the localized "ELUNeeded"
            // message.
            if (!action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU) throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), CodecUtility.Localize("ELUNeeded"));
            state.CurrentLine.WordDoubleToData(1 + wordOffset, action.SurExcavationGauche);
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.SurExcavationDroite);
            // The flag and zero-shear words exist only for anchored screens. Otherwise the
            // position is forced to automatic so that encoding stays consistent.
            if (action.ParentPhase.CheckAncrageEcranWithTirant())
            {
                action.IsPositionZdAutomatique = state.CurrentLine.GetWordBool(3 + wordOffset);
                if (!action.IsPositionZdAutomatique) state.CurrentLine.WordDoubleToData(4 + wordOffset, action.PointEffortTanchantNul);
            }
            else action.IsPositionZdAutomatique = true;
        }

        protected override void EncodeProperties(StringBuilder stringBuilder, ActionOptionMiverix action)
        {
            stringBuilder.Append($" {action.SurExcavationGauche.ToStringExportsCalcul()}");
            stringBuilder.Append($" {action.SurExcavationDroite.ToStringExportsCalcul()}");
            if (action.ParentPhase.CheckAncrageEcranWithTirant())
            {
                stringBuilder.Append($" {action.IsPositionZdAutomatique.ToIntString()}");
                if (!action.IsPositionZdAutomatique) stringBuilder.Append($" {action.PointEffortTanchantNul.ToStringExportsCalcul()}");
            }
        }

        /// <summary>
        /// Clears the console setting and regenerates the phase's automatic actions, then returns
        /// the first action of type OPTK among them.
        /// </summary>
        protected override ActionOptionMiverix GetNewAction(IV5ScriptDecoderState state, KReaBusinessLibrary.Phase parentPhase)
        {
            parentPhase.EcranConsole = false;
            parentPhase.UpdateActionsAutomatiques();
            return (ActionOptionMiverix)parentPhase.Actions.Find(a => a.TypeAction == EnumActions.OPTK);
        }
    }
}
