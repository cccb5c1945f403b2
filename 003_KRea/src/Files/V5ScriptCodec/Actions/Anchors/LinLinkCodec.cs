/*
 * Reads and writes an ActionAncrageLiaison, whose line starts with a link-type integer that
 * decides how the rest is read. The Buton type can carry traction and compression flags and two
 * force bounds whose defaults depend on those flags. Any other type is always set to traction
 * only, with a single optional EffortMaximal. Modification lines use fixed word positions and take
 * the type and flags from ActionOriginelle, which must therefore be set. The help strings are
 * rewritten during decoding according to the type read.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors;

public class LinLinkCodec : LinkActionCodec<ActionAncrageLiaison>
{
    /// <summary>
    /// Mutable help strings returned by actionProperties and ModificationProperties. Decoding can
    /// overwrite them, so their text depends on the last line this codec instance decoded.
    /// </summary>
    private string properties = "Type ...";
    private string modifproperties = "K [P [Fadm,tr Fadm,cp]]";

    public LinLinkCodec()
    {
        instruction = CodecUtility.LinLinkInstruction.GetLocalizedInstruction();
    }

    protected override string actionProperties => properties;

    protected override string ModificationProperties => modifproperties;

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionAncrageLiaison action, int wordOffset)
    {
        // Link type
        action.TypeLiaison = state.CurrentLine.GetWordAsEnum<ActionAncrageLiaison.EnumTypeAncrageLiaison>(2 + wordOffset);
        if (action.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton)
            properties = "1 Zsup Zinf K [P Traction Compression [Fadm,tr Fadm,cp]]";
        else properties = "0 Zsup Zinf K [P Traction Compression [Fadm,tr Fadm,cp]]";
        // With wordOffset 0, word 2 is the type, words 3 and 4 are the two anchor levels, and word
        // 5 is the stiffness. Word 6 is the optional prestress, which means zero when absent.
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauAncrageEcran1);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.NiveauAncrageEcran2);
        state.CurrentLine.WordDoubleToData(5 + wordOffset, action.Raideur);
        if (state.CurrentLine.Words.Count > 6 + wordOffset)
        {
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.Precontrainte);
            action.ChangePrecontrainte = action.Precontrainte.Value != 0.0;
        }
        else
        {
            action.Precontrainte.Value = 0.0;
        }

        if (action.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton)
        {
            // Flags default to traction off and compression on. Enabling traction makes the mode
            // Unilateral; otherwise the mode is Bilateral and compression is forced on, so a strut
            // never ends up with both directions off.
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
            if (action.TravailEnTraction) action.ModeTravailUnilateral = KReaBusinessLibrary.Actions.EnumModeTravail.Unilateral;
            else
            {
                action.ModeTravailUnilateral = KReaBusinessLibrary.Actions.EnumModeTravail.Bilateral;
                action.TravailEnCompression = true;
            }

            ReadStrutElastoplasticValues(state, action, 9 + wordOffset);
        }
        else
        {
            // Non-strut links are fixed to traction only, with bounds 0 and 1e10. Word 7, if
            // present, replaces the upper bound and turns the elastoplastic option on only when it
            // differs from 1e10.
            action.TravailEnCompression = false;
            action.TravailEnTraction = true;
            action.ModeTravailUnilateral = KReaBusinessLibrary.Actions.EnumModeTravail.Bilateral;
            action.EffortMinimal.Value = 0;
            action.EffortMaximal.Value = 1e10;
            if (state.CurrentLine.Words.Count > 7 + wordOffset)
            {
                state.CurrentLine.WordDoubleToData(7 + wordOffset, action.EffortMaximal);
                action.OptionElastoplastique = action.EffortMaximal.Value != 1e10;
            }
        }
    }

    private void ReadStrutElastoplasticValues(IV5ScriptDecoderState state, ActionAncrageLiaison action, int readIndex)
    {
        // Example: traction and compression both on give defaults -1e10 and 1e10, and two present
        // words are read into EffortMinimal then EffortMaximal. With compression only, a single
        // word goes into EffortMaximal. OptionElastoplastique changes only when at least one word
        // is present.
        double min = action.TravailEnTraction ? -1e10 : 0;
        double max = action.TravailEnCompression ? 1e10 : 0;
        action.EffortMinimal.Value = min;
        action.EffortMaximal.Value = max;
        if (state.CurrentLine.Words.Count > readIndex)
        {
            if (action.TravailEnTraction)
            {
                state.CurrentLine.WordDoubleToData(readIndex, action.EffortMinimal);
                readIndex++;
            }

            if (state.CurrentLine.Words.Count > readIndex && action.TravailEnCompression)
                state.CurrentLine.WordDoubleToData(readIndex, action.EffortMaximal);
            action.OptionElastoplastique = action.EffortMinimal.Value != min || action.EffortMaximal.Value != max;
        }
    }
    
    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionAncrageLiaison action)
    {
        // modifproperties follows the modification action's own TypeLiaison, while the reading
        // below branches on the original action's type. Words sit at fixed positions 3, 4 and 5
        // with no offset.
        if (action.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton) modifproperties = "K [P Fadm,tr]";
        state.CurrentLine.WordDoubleToData(3, action.Raideur);
        if (state.CurrentLine.Words.Count > 4)
        {
            state.CurrentLine.WordDoubleToData(4, action.Precontrainte);
            action.ChangePrecontrainte = action.Precontrainte.Value != 0.0;
        }
        else
        {
            action.Precontrainte.Value = 0.0;
        }
        // ActionOriginelle must be an ActionAncrageLiaison: a null value makes the property access
        // throw, and another type makes the cast throw.
        if (((ActionAncrageLiaison)action.ActionOriginelle).TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton)
        {
            action.TravailEnTraction = ((ActionAncrageLiaison)action.ActionOriginelle).TravailEnTraction;
            action.TravailEnCompression = ((ActionAncrageLiaison)action.ActionOriginelle).TravailEnCompression;
            ReadStrutElastoplasticValues(state, action, 5);
        }
        else
        {
            if (state.CurrentLine.Words.Count > 5)
            {
                state.CurrentLine.WordDoubleToData(5, action.EffortMaximal);
                action.OptionElastoplastique = action.EffortMaximal.Value != 1e10;
            }
        }
    }

    private bool ShouldPrintElastoplastic(ActionAncrageLiaison action)
    {
        // Same defaults as ReadStrutElastoplasticValues; a bound equal to its default is left out.
        double min = action.TravailEnTraction ? -1e10 : 0;
        double max = action.TravailEnCompression ? 1e10 : 0;
        return action.OptionElastoplastique && (action.EffortMinimal.Value != min || action.EffortMaximal.Value != max);
    }
    
    protected override void EncodeActivationProperties(StringBuilder line, ActionAncrageLiaison action)
    {
        line.Append($" {(int)action.TypeLiaison}");
        line.Append($" {action.NiveauAncrageEcran1.ToStringExportsCalcul()}");
        line.Append($" {action.NiveauAncrageEcran2.ToStringExportsCalcul()}");
        line.Append($" {action.Raideur.ToStringExportsCalcul()}");
        if (action.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton)
        {
            // Prestress is written whenever later words will follow, or when the flags differ from
            // the decode defaults (traction off, compression on), because the flags sit after it.
            // Example: a strut working in both directions with default bounds writes K, P, then
            // both flags. With the option on and a changed minimum, it also appends EffortMinimal
            // and EffortMaximal.
            if (action.ChangePrecontrainte || action.OptionElastoplastique || action.TravailEnTraction ||
                !action.TravailEnCompression) line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            bool shouldPrintElastoplastic = ShouldPrintElastoplastic(action);
            if (shouldPrintElastoplastic || action.TravailEnTraction || !action.TravailEnCompression)
            {
                line.Append($" {action.TravailEnTraction.ToIntString()}");
                line.Append($" {action.TravailEnCompression.ToIntString()}");
            }
            if (shouldPrintElastoplastic)
            {
                if (action.TravailEnTraction) line.Append($" {action.EffortMinimal.ToStringExportsCalcul()}");
                if (action.TravailEnCompression) line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
            }
        }
        else
        {
            // Non-strut links need no flags: prestress, then EffortMaximal, at the positions 6 and
            // 7 that the decoder reads.
            if (action.ChangePrecontrainte || action.OptionElastoplastique) line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            if (action.OptionElastoplastique) line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
        }
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionAncrageLiaison action)
    {
        line.Append($" {action.Raideur.ToStringExportsCalcul()}");
        
        // Branches on the original action's type to mirror DecodeModificationtionProperties.
        // Prestress lands at word 4 and the bounds from word 5, the positions that method reads.
        if (((ActionAncrageLiaison)action.ActionOriginelle).TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton)
        {
            if (action.ChangePrecontrainte || action.OptionElastoplastique) line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            if (ShouldPrintElastoplastic(action))
            {
                if (action.TravailEnTraction) line.Append($" {action.EffortMinimal.ToStringExportsCalcul()}");
                if (action.TravailEnCompression) line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
            }
        }
        else
        {
            if (action.ChangePrecontrainte || action.OptionElastoplastique) line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            if (action.OptionElastoplastique) line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
        }
    }

    protected override ActionAncrageLiaison GetNewAction(Phase parentPhase)
    {
        return new ActionAncrageLiaison(parentPhase);
    }
}
