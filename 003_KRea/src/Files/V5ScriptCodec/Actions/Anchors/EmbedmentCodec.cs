/*
 * Reads and writes an embedment action as a script line, writing only as many optional trailing
 * words as are needed to reproduce the action. Words are positional, so an optional value can be
 * written only if every earlier optional value is written too; the encoder's chained conditions
 * exist for that reason. The allowed rotation directions decide the default moment bounds: ±1e10
 * for an allowed side, 0 otherwise. ShouldPrintElastoplastic and ReadElastoplasticValues share
 * that rule, so a bound equal to its default is omitted on encode and leaves OptionElastoplastique
 * false on decode.
 */
using System.Text;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors;

public class EmbedmentCodec : DeactivatableActionCodec<ActionEncastrement>
{
    public EmbedmentCodec()
    {
        instruction = CodecUtility.EmbedmentInstruction.GetLocalizedInstruction();
    }


    protected override string actionProperties => "Za Rr [MomentInitial TravailSensHoraire TravailSensAntihoraire [Madm,hor Madm,antihor]]";

    protected override string modificationProperties => "Rr [Minit [Madm,hor Madm,antihor]]";

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionEncastrement action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauApplication);
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.RaideurRotation);
        // A missing initial moment means zero. ChangeMinitial records whether a non-zero value was
        // read, so the encoder knows to write it back.
        if (state.CurrentLine.Words.Count > 4 + wordOffset)
        {
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.MomentInitial);
            action.ChangeMinitial = action.MomentInitial.Value != 0.0;
        }
        else
        {
            action.MomentInitial.Value = 0.0;
        }

        // Both direction flags default to true when absent. When present, words 5 and 6 are read
        // as a pair.
        if (state.CurrentLine.Words.Count > 5 + wordOffset)
        {
            action.SensHoraire = state.CurrentLine.GetWordBool(5 + wordOffset);
            action.SensAntiHoraire = state.CurrentLine.GetWordBool(6 + wordOffset);
        }
        else
        {
            action.SensHoraire = true;
            action.SensAntiHoraire = true;
        }
        // A line with both directions disabled is rejected with an exception.
        if (!action.SensHoraire && !action.SensAntiHoraire) throw new Exception();
        if (action.SensAntiHoraire) action.MomentMinimal.Value = -1e10;
        else action.MomentMinimal.Value = 0;
        if (action.SensHoraire) action.MomentMaximal.Value = 1e10;
        else action.MomentMaximal.Value = 0;

        ReadElastoplasticValues(state, action, wordOffset + 7);
    }
    
    private void ReadElastoplasticValues(IV5ScriptDecoderState state, ActionEncastrement action, int readIndex)
    {
        // Example: clockwise only gives min 0 and max 1e10, the first word read replaces
        // MomentMaximal, and no anticlockwise word is read. With both directions, the maximum
        // comes before the minimum. OptionElastoplastique is set only when at least one word
        // exists, and is true only if a read bound differs from its default.
        double min = action.SensAntiHoraire ? -1e10 : 0;
        double max = action.SensHoraire ? 1e10 : 0;
        action.MomentMinimal.Value = min;
        action.MomentMaximal.Value = max;
        if (state.CurrentLine.Words.Count > readIndex)
        {
            if (action.SensHoraire)
            {
                state.CurrentLine.WordDoubleToData(readIndex, action.MomentMaximal);
                readIndex++;
            }

            if (state.CurrentLine.Words.Count > readIndex && action.SensAntiHoraire)
                state.CurrentLine.WordDoubleToData(readIndex, action.MomentMinimal);
            action.OptionElastoplastique = action.MomentMinimal.Value != min || action.MomentMaximal.Value != max;
        }
    }
    
    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionEncastrement action, int wordOffset)
    {
        // Modification lines start at word 3 and carry no direction flags. The elastoplastic words
        // from word 5 on are therefore interpreted with whatever direction flags the action
        // already holds.
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.RaideurRotation);
        if (state.CurrentLine.Words.Count > 4 + wordOffset)
        {
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.MomentInitial);
            action.ChangeMinitial = action.MomentInitial.Value != 0.0;
        }

        ReadElastoplasticValues(state, action, wordOffset + 5);
    }

    protected override void EncodeActivationProperties(StringBuilder line, ActionEncastrement action)
    {
        line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
        line.Append($" {action.RaideurRotation.ToStringExportsCalcul()}");
        // MomentInitial is written whenever a later word will follow it, even if it is zero.
        // Example: clockwise only with default bounds writes Za, Rr, the initial moment and both
        // flags. A changed clockwise bound with the option on then adds MomentMaximal after the
        // flags.
        bool shouldPrintElastoplastic = ShouldPrintElastoplastic(action);
        if (action.ChangeMinitial || shouldPrintElastoplastic || !action.SensHoraire || !action.SensAntiHoraire)
        {
            line.Append($" {action.MomentInitial.ToStringExportsCalcul()}");
        }

        if (shouldPrintElastoplastic || !action.SensHoraire || !action.SensAntiHoraire)
        {
            line.Append($" {action.SensHoraire.ToIntString()}");
            line.Append($" {action.SensAntiHoraire.ToIntString()}");
        }

        if (shouldPrintElastoplastic)
        {
            if (action.SensHoraire) line.Append($" {action.MomentMaximal.ToStringExportsCalcul()}");
            if (action.SensAntiHoraire) line.Append($" {action.MomentMinimal.ToStringExportsCalcul()}");
        }
        
    }

    private bool ShouldPrintElastoplastic(ActionEncastrement action)
    {
        double min = action.SensAntiHoraire ? -1e10 : 0;
        double max = action.SensHoraire ? 1e10 : 0;
        // True only when the option is on and a bound actually differs from its direction default,
        // so an option left on with default bounds writes nothing extra.
        return action.OptionElastoplastique && (action.MomentMinimal.Value != min || action.MomentMaximal.Value != max);
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionEncastrement action)
    {
        line.Append($" {action.RaideurRotation.ToStringExportsCalcul()}");
        // Unlike activation, the initial moment is written whenever OptionElastoplastique is on,
        // even if the bounds themselves are then skipped.
        if (action.ChangeMinitial || action.OptionElastoplastique) line.Append($" {action.MomentInitial.ToStringExportsCalcul()}");
        if (ShouldPrintElastoplastic(action))
        {
            if (action.SensHoraire) line.Append($" {action.MomentMaximal.ToStringExportsCalcul()}");
            if (action.SensAntiHoraire) line.Append($" {action.MomentMinimal.ToStringExportsCalcul()}");
        }
    }

    protected override ActionEncastrement GetNewAction(Phase parentPhase)
    {
        return new ActionEncastrement(parentPhase);
    }
}
