/*
 * Converts strut actions (ActionButon) to and from the words of script activation and modification
 * lines. Decoding reads the required values at fixed indices counted from wordOffset, then
 * optional traction and compression flags, then optional force limits. Encoding writes the same
 * order and leaves out trailing groups that would decode back to the same state.
 * ReadElastoplasticValues and ShouldPrintElastoplastic share the same defaults: -1e10 for the
 * minimal force when traction is on and 1e10 for the maximal force when compression is on, else 0,
 * so a limit is only written when it differs from its default. Modification decoding takes the
 * flags from ActionCible, so the target must already be set.
 */
using System.Text;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.ScriptCodec.Actions.Anchors;

public class StrutCodec : SideDeactivatableActionCodec<ActionButon>
{
    public StrutCodec()
    {
        instruction = CodecUtility.StrutInstruction.GetLocalizedInstruction();
    }

    protected override string ActionProperties => "Za K P Alpha [Traction Compression FadmTr Fadm,cp]";
    protected override string ModificationProperties => "K P [Fadm,tr Fadm,cp]";

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionButon action, int wordOffset)
    {
        // With wordOffset 0 the four required values are words 3 to 6, the flags are words 7 and
        // 8, and the limits start at word 9.
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauApplication);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Raideur);
        state.CurrentLine.WordDoubleToData(5 + wordOffset, action.Precontrainte);
        state.CurrentLine.WordDoubleToData(6 + wordOffset, action.Angle);

        // Without flag words the strut is compression only. That is also the one case in which
        // EncodeActivationProperties leaves the flags out.
        if (state.CurrentLine.Words.Count > 7 + wordOffset)
        {
            action.TravailEnTraction = state.CurrentLine.GetWordBool(7 + wordOffset);
            action.TravailEnCompression = state.CurrentLine.GetWordBool(8 + wordOffset);
        }
        else
        {
            action.TravailEnTraction = false;
            action.TravailEnCompression = true;
        }

        // Traction means bilateral; otherwise compression is forced on, so flags "0 0" decode the
        // same as "0 1".
        if (action.TravailEnTraction)
        {
            action.ModeTravail = EnumModeTravail.Bilateral;
        }
        else
        {
            action.ModeTravail = EnumModeTravail.Unilateral;
            action.TravailEnCompression = true;
        }

        ReadElastoplasticValues(state, action, 9 + wordOffset);
    }

    /// <summary>
    /// Resets both limits to the defaults for the current flags, then reads at most two words: the
    /// minimal force only if traction is on, then the maximal force only if compression is on.
    /// Example: with traction off, compression on and the remaining word "500", EffortMaximal
    /// becomes 500, which differs from 1e10, so OptionElastoplastique turns true.
    /// </summary>
    private void ReadElastoplasticValues(IV5ScriptDecoderState state, ActionButon action, int readIndex)
    {
        double expectedEffortMinimal = action.TravailEnTraction ? -1e10 : 0.0;
        double expectedEffortMaximal = action.TravailEnCompression ? 1e10 : 0.0;

        action.EffortMinimal.Value = expectedEffortMinimal;
        action.EffortMaximal.Value = expectedEffortMaximal;

        // With no words left, OptionElastoplastique keeps its previous value.
        if (state.CurrentLine.Words.Count > readIndex)
        {
            if (action.TravailEnTraction)
            {
                state.CurrentLine.WordDoubleToData(readIndex, action.EffortMinimal);
                readIndex++;
            }

            if (state.CurrentLine.Words.Count > readIndex && action.TravailEnCompression)
            {
                state.CurrentLine.WordDoubleToData(readIndex, action.EffortMaximal);
            }

            // A limit written equal to its default, such as 1e10, leaves the option off.
            action.OptionElastoplastique = (action.EffortMinimal.Value != expectedEffortMinimal)
                                           || (action.EffortMaximal.Value != expectedEffortMaximal);
        }
    }

    /// <summary>
    /// Word 3 is the stiffness and an optional word 4 is the prestress. ChangePrecontrainte is only
    /// set here, not cleared, and limits are read from word 5 whether or not word 4 was present.
    /// </summary>
    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionButon action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.Raideur);
        if (state.CurrentLine.Words.Count > 4 + wordOffset)
        {
            action.ChangePrecontrainte = true;
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Precontrainte);
        }

        // Modification lines carry no flags, so the flags of the strut it modifies decide which
        // limits are read.
        action.TravailEnTraction = ((ActionButon)action.ActionCible).TravailEnTraction;
        action.TravailEnCompression = ((ActionButon)action.ActionCible).TravailEnCompression;
        ReadElastoplasticValues(state, action, 5 + wordOffset);
    }

    /// <summary>
    /// True only when the option is on and at least one limit differs from the default that the
    /// flags give, the same test ReadElastoplasticValues uses to turn the option on.
    /// </summary>
    private bool ShouldPrintElastoplastic(ActionButon action)
    {
        double expectedEffortMinimal = action.TravailEnTraction ? -1e10 : 0.0;
        double expectedEffortMaximal = action.TravailEnCompression ? 1e10 : 0.0;

        return action.OptionElastoplastique &&
               ((action.EffortMinimal.Value != expectedEffortMinimal) || (action.EffortMaximal.Value != expectedEffortMaximal));
    }

    protected override void EncodeActivationProperties(StringBuilder line, ActionButon action)
    {
        line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
        line.Append($" {action.Raideur.ToStringExportsCalcul()}");
        line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
        line.Append($" {action.Angle.ToStringExportsCalcul()}");

        bool shouldPrintElastoplastic = ShouldPrintElastoplastic(action);

        // Flags are written when limits follow, so the limits land at word 9, or when the flags
        // differ from the compression-only default that the decoder assumes when they are missing.
        if (shouldPrintElastoplastic || action.TravailEnTraction || action.TravailEnCompression == false)
        {
            line.Append($" {(action.TravailEnTraction).ToIntString()}");
            line.Append($" {(action.TravailEnCompression).ToIntString()}");
        }

        if (shouldPrintElastoplastic)
        {
            // Same order as ReadElastoplasticValues: minimal force first, then maximal.
            if (action.TravailEnTraction)
            {
                line.Append($" {action.EffortMinimal.ToStringExportsCalcul()}");
            }

            if (action.TravailEnCompression)
            {
                line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
            }
        }
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionButon action)
    {
        line.Append($" {action.Raideur.ToStringExportsCalcul()}");
        // The prestress is also written when the option is on, because limits are decoded from
        // word 5 and need word 4 filled; decoding such a line sets ChangePrecontrainte.
        if (action.ChangePrecontrainte || action.OptionElastoplastique)
        {
            line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
        }

        // No flags are written on modification lines; the decoder takes them from the target
        // strut.
        if (ShouldPrintElastoplastic(action))
        {
            if (action.TravailEnTraction)
            {
                line.Append($" {action.EffortMinimal.ToStringExportsCalcul()}");
            }

            if (action.TravailEnCompression)
            {
                line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
            }
        }
    }

    protected override ActionButon GetNewAction(Phase parentPhase)
    {
        return new ActionButon(parentPhase);
    }
}
