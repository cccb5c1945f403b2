/*
 * Reads and writes a 3D slab action as one script line, plus optional follow-on lines that list
 * its openings, through the activation and modification hooks of DeactivatableActionCodec.
 * Activation fields sit at fixed word positions, shifted by wordOffset. Temperature and thermal
 * expansion are written and read only when the project's UseThermalEffects3D option is on.
 * Openings are written as extra indented lines of four numbers. On decode they are recognised
 * because their first word matches CodecUtility.NumbersRegex, so the decoder consumes those lines
 * by moving the shared CurrentLineIndex itself.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary.Actions.Actions3D;
using System.Text;
using System.Text.RegularExpressions;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors;

public class Dalle3DCodec : DeactivatableActionCodec<ActionDalle3D>
{
    /// <summary>
    /// Describe the expected word layout; bracketed entries are ones the codec can leave out.
    /// </summary>
    protected override string actionProperties => "Zbase h E ? w ConditionBord TravailTraction [Trémies]";
    protected override string modificationProperties => "E [T] w";

    public Dalle3DCodec()
    {
        instruction = CodecUtility.SlabInstruction.GetLocalizedInstruction();
    }

    #region Decoding

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionDalle3D action, int wordOffset)
    {
        // With wordOffset 0, words 2 to 7 hold NiveauBaseDalle, Epaisseur, ModuleYoung,
        // CoefficientPoisson, PoidsSurfacique and ConditionBord as an enum value, the same order
        // the encoder appends them in.
        state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauBaseDalle);
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.Epaisseur);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.ModuleYoung);
        state.CurrentLine.WordDoubleToData(5 + wordOffset, action.CoefficientPoisson);
        state.CurrentLine.WordDoubleToData(6 + wordOffset, action.PoidsSurfacique);
        action.ConditionBord = state.CurrentLine.GetWordAsEnum<EnumConditionBord>(7 + wordOffset);
        bool useThermalEffects3D = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
        // Thermal words are read only when the option is on and the line is long enough, so a line
        // without them leaves Temperature and CoefficientDilatationThermique as they were; the
        // expansion word at position 9 is optional on its own.
        if (useThermalEffects3D && state.CurrentLine.Words.Count > 8 + wordOffset)
        {
            state.CurrentLine.WordDoubleToData(8 + wordOffset, action.Temperature);
            if (state.CurrentLine.Words.Count > 9 + wordOffset)
                state.CurrentLine.WordDoubleToData(9 + wordOffset, action.CoefficientDilatationThermique);
        }
        
        // Openings are rebuilt from scratch on each decode, so decoding the same action twice does
        // not accumulate duplicates.
        action.Tremies.Clear();
        action.ContientTremis = false;
        // Peeks at the next script line without moving. Only if its first word matches the number
        // pattern does the decoder claim the following lines as openings; the bounds check stops
        // the peek at the last line.
        if (state.CurrentLineIndex + 1 < state.Script.Count && Regex.IsMatch(state.Script[state.CurrentLineIndex + 1].Words[0],
                CodecUtility.NumbersRegex))
        {
            action.ContientTremis = true;
            state.CurrentLineIndex++;
            while (state.CurrentLineIndex < state.Script.Count && Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[0], CodecUtility.NumbersRegex))
            {
                Tremie tremie = new();
                // Indices are 1-based and follow list order: the third opening read gets Index 3.
                tremie.Index.Value = action.Tremies.Count + 1;
                state.CurrentLine.WordDoubleToData(0, tremie.X);
                state.CurrentLine.WordDoubleToData(1, tremie.Y);
                state.CurrentLine.WordDoubleToData(2, tremie.LengthX);
                state.CurrentLine.WordDoubleToData(3, tremie.LengthY);
                action.Tremies.Add(tremie);
                state.CurrentLineIndex++;
            }

            // The loop stops one line past the last opening, or at Script.Count, so stepping back
            // leaves CurrentLineIndex on the last line this codec consumed.
            state.CurrentLineIndex--;

        }

    }
    
    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionDalle3D action,
        int wordOffset)
    {
        // ModuleYoung sits at word 3, and index then walks forward. With offset 0, PoidsSurfacique
        // lands at word 5 when thermal effects are on and at word 4 when they are off, matching
        // the encoder's E [T] w order.
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ModuleYoung);
        int index = 4 + wordOffset;
        bool useThermalEffects3D = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
        if (useThermalEffects3D && state.CurrentLine.Words.Count > index)
        {
            state.CurrentLine.WordDoubleToData(index, action.Temperature);
            index++;
        }
        if (state.CurrentLine.Words.Count > index)
        {
            state.CurrentLine.WordDoubleToData(index, action.PoidsSurfacique);
        }
    }
    #endregion

    #region Encoding

    protected override void EncodeActivationProperties(StringBuilder line, ActionDalle3D action)
    {
        line.Append($" {action.NiveauBaseDalle.ToStringExportsCalcul()}");
        line.Append($" {action.Epaisseur.ToStringExportsCalcul()}");
        line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
        line.Append($" {action.CoefficientPoisson.ToStringExportsCalcul()}");
        line.Append($" {action.PoidsSurfacique.ToStringExportsCalcul()}");
        line.Append($" {(int)action.ConditionBord}");
        bool useThermalEffects3D = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
        if (useThermalEffects3D)
        {
            line.Append($" {action.Temperature.ToStringExportsCalcul()}");
            line.Append($" {action.CoefficientDilatationThermique.ToStringExportsCalcul()}");
        }

        // Openings are written only when the flag is set and the list is non-empty. Each one
        // starts a new line, so the decoder can find it by its leading number.
        if (action.ContientTremis && action.Tremies != null && action.Tremies.Count > 0)
        {

            foreach (var tremi in action.Tremies)
            {
                line.Append($"\n        {tremi.X.ToStringExportsCalcul()}");
                line.Append($" {tremi.Y.ToStringExportsCalcul()}");
                line.Append($" {tremi.LengthX.ToStringExportsCalcul()}");
                line.Append($" {tremi.LengthY.ToStringExportsCalcul()}");
            }
        }
        
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionDalle3D action)
    {
        line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
        bool useThermalEffects3D = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
        if (useThermalEffects3D)
        {
            line.Append($" {action.Temperature.ToStringExportsCalcul()}");
        }
        line.Append($" {action.PoidsSurfacique.ToStringExportsCalcul()}");
    }
    #endregion

    #region GetNewAction
    protected override ActionDalle3D GetNewAction(KReaBusinessLibrary.Phase parentPhase)
    {
        return new ActionDalle3D(parentPhase);
    }
    #endregion
}
