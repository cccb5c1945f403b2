/*
 * Encodes and decodes an ActionEncastrement: application level, rotational stiffness, optional
 * initial moment, two direction flags and admissible moments for elastoplastic behaviour. Decoding
 * derives default moment bounds from the flags: ±1e10 for a working direction, 0 otherwise. It
 * sets OptionElastoplastique only when a bound read from the line differs from those defaults.
 * Encoding uses the same defaults in ShouldPrintElastoplastic to leave out bounds that would
 * decode back to them. Modification lines omit the level and the flags and use the flags already
 * on the action.
 */
using System.Text;
using KRea.Files.ScriptCodec.Actions;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.ScriptCodec.Actions.Anchors
{
    public class EmbedmentCodec : DeactivatableActionCodec<ActionEncastrement>
    {
        public EmbedmentCodec()
        {
            instruction = CodecUtility.EmbedmentInstruction.GetLocalizedInstruction();
        }

        /// <summary>
        /// Minit has to be present before the flags, and the flags before the admissible moments,
        /// because every word is found by position.
        /// </summary>
        protected override string ActionProperties => "Za Rr " +
            "[MomentInitial TravailSensHoraire TravailSensAntihoraire " +
            "[Madm,hor Madm,antihor]]";

        protected override string ModificationProperties => "Rr [Minit [Madm,hor Madm,antihor]]";

        protected override void DecodeActivationProperties(
            IV5ScriptDecoderState state,
            ActionEncastrement action,
            int wordOffset)
        {
            // Za and Rr are the fixed words at 2 and 3 plus wordOffset.
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauApplication);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.RaideurRotation);
            if (state.CurrentLine.Words.Count > 4 + wordOffset)
            {
                // Version plus recente de Phryka: ajout du moment initial
                state.CurrentLine.WordDoubleToData(4 + wordOffset, action.MomentInitial);
                // ChangeMinitial is derived from the value, so a written 0 reads the same as an
                // absent moment.
                action.ChangeMinitial = (action.MomentInitial.Value != 0);
            }
            else
            {
                action.MomentInitial.Value = 0;
            }

            if (state.CurrentLine.Words.Count > 5 + wordOffset)
            {// Travail Horaire / Antihoraire (0/0: elas, 0/1: élasto anti, 1/0: élasto horaire, 1/1: élasto linéaire, rien: anti-elas)
                action.SensHoraire = state.CurrentLine.GetWordBool(5 + wordOffset);
                action.SensAntiHoraire = state.CurrentLine.GetWordBool(6 + wordOffset);
            }
            else
            {
                // Without flag words both directions work; this is also the case in which the
                // encoder leaves the flags out.
                action.SensHoraire = true;
                action.SensAntiHoraire = true;
            }
            // Two zero flags are rejected with a plain Exception, which aborts decoding of this
            // line.
            if (!action.SensHoraire && !action.SensAntiHoraire)
            {
                // Si aucun travail
                throw new Exception();
            }
            if (action.SensAntiHoraire)
            {
                action.MomentMinimal.Value = -1e10;
            }
            else
            {
                action.MomentMinimal.Value = 0;
            }
            if (action.SensHoraire)
            {
                action.MomentMaximal.Value = 1e10;
            }
            else
            {
                action.MomentMaximal.Value = 0;
            }

            // Admissible moments start at word 7+wordOffset, right after the two flags.
            // ReadElastoplasticValues resets the bounds to the same defaults before reading.
            ReadElastoplasticValues(state, action, wordOffset + 7);
        }

        /// <summary>
        /// Sets direction-based default bounds, then overwrites them from readIndex. With clockwise
        /// only and word 500, Max becomes 500 and Min stays 0. With both directions and words 500
        /// and -300, Max is 500 and Min is -300. If no word remains at readIndex,
        /// OptionElastoplastique is left unchanged.
        /// </summary>
        private void ReadElastoplasticValues(IV5ScriptDecoderState state, ActionEncastrement action, int readIndex)
        {
            double defautMinimal = action.SensAntiHoraire ? -1e10 : 0;
            double defautMaximal = action.SensHoraire ? 1e10 : 0;

            action.MomentMinimal.Value = defautMinimal;
            action.MomentMaximal.Value = defautMaximal;

            if (state.CurrentLine.Words.Count > readIndex)
            {// Moments admissibles
                if (action.SensHoraire)
                {
                    state.CurrentLine.WordDoubleToData(readIndex, action.MomentMaximal);
                    readIndex += 1;
                }
                // The anticlockwise bound follows the clockwise one, and is read at readIndex
                // itself when only the anticlockwise direction works.
                if (state.CurrentLine.Words.Count > readIndex && action.SensAntiHoraire)
                {
                    state.CurrentLine.WordDoubleToData(readIndex, action.MomentMinimal);
                }
                // Writing a bound equal to its default, such as 1e10, leaves the option false.
                action.OptionElastoplastique = (action.MomentMinimal.Value != defautMinimal || action.MomentMaximal.Value != defautMaximal);
            }
        }

        /// <summary>
        /// Reads Rr at 3+wordOffset, optional Minit at 4, and bounds from 5 using the action's
        /// current SensHoraire and SensAntiHoraire, since this line carries no flags.
        /// </summary>
        protected override void DecodeModificationtionProperties(
            IV5ScriptDecoderState state,
            ActionEncastrement action,
            int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.RaideurRotation);
            if (state.CurrentLine.Words.Count > 4 + wordOffset)
            {
                // Version plus recente de Phryka: ajout du moment initial
                state.CurrentLine.WordDoubleToData(4 + wordOffset, action.MomentInitial);
                action.ChangeMinitial = (action.MomentInitial.Value != 0);
            }
            ReadElastoplasticValues(state, action, wordOffset + 5);
        }

        protected override void EncodeActivationProperties(StringBuilder line, ActionEncastrement action)
        {
            line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
            line.Append($" {action.RaideurRotation.ToStringExportsCalcul()}");
            bool elastoplastic = ShouldPrintElastoplastic(action);
            // Minit must be written whenever flags or bounds follow, because the decoder finds
            // them by position.
            if (action.ChangeMinitial || elastoplastic || !(action.SensHoraire && action.SensAntiHoraire))
            {
                line.Append($" {action.MomentInitial.ToStringExportsCalcul()}");
            }
            // The flags are left out only when both are true, the decoder's default. A
            // clockwise-only action therefore always writes " 1 0".
            if (elastoplastic || !(action.SensHoraire && action.SensAntiHoraire))
            {
                line.Append($" {action.SensHoraire.ToIntString()}");
                line.Append($" {action.SensAntiHoraire.ToIntString()}");
            }
            if (elastoplastic)
            {
                // Max goes before Min, the order ReadElastoplasticValues reads them in.
                if (action.SensHoraire)
                {
                    line.Append($" {action.MomentMaximal.ToStringExportsCalcul()}");
                }
                if (action.SensAntiHoraire)
                {
                    line.Append($" {action.MomentMinimal.ToStringExportsCalcul()}");
                }
            }
        }

        /// <summary>
        /// True only when the option is set and a bound differs from its default. A clockwise-only
        /// action with Max 1e10 and Min 0 returns false even if OptionElastoplastique is true.
        /// </summary>
        private bool ShouldPrintElastoplastic(ActionEncastrement action)
        {
            double defaultMinimal = action.SensAntiHoraire ? -1e10 : 0;
            double defaultMaximal = action.SensHoraire ? 1e10 : 0;

            return action.OptionElastoplastique &&
                (action.MomentMinimal.Value != defaultMinimal || action.MomentMaximal.Value != defaultMaximal);
        }

        protected override void EncodeModificationProperties(StringBuilder line, ActionEncastrement action)
        {
            line.Append($" {action.RaideurRotation.ToStringExportsCalcul()}");
            // Minit is also written when OptionElastoplastique is set, because any bounds written
            // next must start at word 5.
            if (action.ChangeMinitial || action.OptionElastoplastique)
            {
                line.Append($" {action.MomentInitial.ToStringExportsCalcul()}");
            }
            if (ShouldPrintElastoplastic(action))
            {
                if (action.SensHoraire)
                {
                    line.Append($" {action.MomentMaximal.ToStringExportsCalcul()}");
                }
                if (action.SensAntiHoraire)
                {
                    line.Append($" {action.MomentMinimal.ToStringExportsCalcul()}");
                }
            }
        }
        
        /// <summary>
        /// Creates the empty action the base decoder fills for the given phase.
        /// </summary>
        protected override ActionEncastrement GetNewAction(Phase parentPhase)
        {
            return new(parentPhase);
        }
    }
}
