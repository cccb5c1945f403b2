/*
 * Converts a 3D slab action to and from script words. The activation line holds the base level,
 * thickness, Young's modulus, Poisson coefficient, surface weight and edge condition, plus
 * temperature and expansion coefficient when the project uses 3D thermal effects. Openings follow
 * as extra numeric lines, each giving X, Y and the two lengths. Decoding them moves the shared
 * decoder state's CurrentLineIndex past the current line. Modification lines carry only the
 * modulus, an optional temperature and the surface weight.
 */
using System.Text;
using System.Text.RegularExpressions;
using KRea.Files.ScriptCodec.Actions;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.ScriptCodec.Actions.Anchors
{
    public class Dalle3DCodec : DeactivatableActionCodec<ActionDalle3D>
    {
        protected override string ActionProperties => "Zbase h E ? w ConditionBord TravailTraction [Trémies]";

        /// <summary>
        /// This is the order the modification encoder and decoder share: T sits between E and w
        /// only when thermal effects are on.
        /// </summary>
        protected override string ModificationProperties => "E [T] w";
        
        public Dalle3DCodec()
        {
            instruction = CodecUtility.SlabInstruction.GetLocalizedInstruction(); 
        }

        /// <summary>
        /// Fixed words run from 2+wordOffset to 7+wordOffset. Thermal words, when present, are at 8
        /// and 9, and openings are read from the lines that follow.
        /// </summary>
        protected override void DecodeActivationProperties(
            IV5ScriptDecoderState state,
            ActionDalle3D action,
            int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauBaseDalle);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.Epaisseur);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.ModuleYoung);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.CoefficientPoisson);
            state.CurrentLine.WordDoubleToData(6 + wordOffset, action.PoidsSurfacique);
            // The edge condition is parsed as EnumConditionBord; the encoder writes it back as the
            // enum's integer value.
            action.ConditionBord = state.CurrentLine.GetWordAsEnum<EnumConditionBord>(7 + wordOffset);
            
            // Thermal effects only in v6.R1+
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D)
            {
                // With thermal effects off, words after the edge condition are not read.
                if (state.CurrentLine.Words.Count > 8 + wordOffset)
                {
                    // There are thermal properties
                    state.CurrentLine.WordDoubleToData(8 + wordOffset, action.Temperature);
                    if (state.CurrentLine.Words.Count > 9 + wordOffset)
                    {
                        state.CurrentLine.WordDoubleToData(9 + wordOffset, action.CoefficientDilatationThermique);
                    }
                }
            }

            // Tremies
            action.Tremies.Clear();
            // Openings are reset before reading. ContientTremis becomes true only if a numeric
            // line follows.
            action.ContientTremis = false;
            if (state.CurrentLineIndex + 1 < state.Script.Count)
            {
                // An opening line is recognised by its first word matching NumbersRegex, so the
                // first line that does not match ends the list.
                if (Regex.IsMatch(state.Script[state.CurrentLineIndex + 1].Words[0], CodecUtility.NumbersRegex))
                {
                    action.ContientTremis = true;
                    // Moves onto the first opening line. The loop then consumes every consecutive
                    // numeric line, reading X, Y, LengthX and LengthY from words 0 to 3.
                    state.CurrentLineIndex++;
                    while (state.CurrentLineIndex < state.Script.Count && 
                           Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[0], CodecUtility.NumbersRegex))
                    {
                        Tremie tremie = new();

                        // Indexes are 1-based in reading order, so the third opening gets 3.
                        tremie.Index.Value = action.Tremies.Count + 1;
                        state.CurrentLine.WordDoubleToData(0, tremie.X);
                        state.CurrentLine.WordDoubleToData(1, tremie.Y);
                        state.CurrentLine.WordDoubleToData(2, tremie.LengthX);
                        state.CurrentLine.WordDoubleToData(3, tremie.LengthY);

                        action.Tremies.Add(tremie);

                        state.CurrentLineIndex++;
                    }
                    // Steps back so CurrentLineIndex ends on the last opening line rather than on
                    // the first line after the openings.
                    state.CurrentLineIndex--;
                }
            }
        }
        
        /// <summary>
        /// With wordOffset 0 and thermal effects on, the words E, T and w sit at 3, 4 and 5. With
        /// the option off, w moves to 4.
        /// </summary>
        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionDalle3D action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ModuleYoung);
            // Thermal effects only in v6.R1+
            int i = 4 + wordOffset;
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D)
            {
                if (state.CurrentLine.Words.Count > i)
                {
                    state.CurrentLine.WordDoubleToData(i, action.Temperature);
                    i++;
                }
            }
            // w is read at whatever index follows, which is one word later when T was read.
            if (state.CurrentLine.Words.Count > i)
            {
                state.CurrentLine.WordDoubleToData(i, action.PoidsSurfacique);
            }
        }

        /// <summary>
        /// Writes the fixed words, the thermal pair if the option is on, then the openings.
        /// </summary>
        protected override void EncodeActivationProperties(StringBuilder line, ActionDalle3D action)
        {
            line.Append($" {action.NiveauBaseDalle.ToStringExportsCalcul()}");
            line.Append($" {action.Epaisseur.ToStringExportsCalcul()}");
            line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
            line.Append($" {action.CoefficientPoisson.ToStringExportsCalcul()}");
            line.Append($" {action.PoidsSurfacique.ToStringExportsCalcul()}");
            line.Append($" {(int)action.ConditionBord}");
            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (useThermalEffects)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
                line.Append($" {action.CoefficientDilatationThermique.ToStringExportsCalcul()}");
            }

            // Each opening goes on its own line with eight spaces of indentation, so a slab with
            // two openings produces three physical lines.
            if (action.ContientTremis && action.Tremies != null && action.Tremies.Count > 0)
            {
                foreach (Tremie tremie in action.Tremies)
                {
                    line.Append($"\n        {tremie.X.ToStringExportsCalcul()}");
                    line.Append($" {tremie.Y.ToStringExportsCalcul()}");
                    line.Append($" {tremie.LengthX.ToStringExportsCalcul()}");
                    line.Append($" {tremie.LengthY.ToStringExportsCalcul()}");
                }
            }
        }

        protected override void EncodeModificationProperties(StringBuilder line, ActionDalle3D action)
        {
            line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (useThermalEffects)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
            }
            // w comes after T, matching where the modification decoder looks for it.
            line.Append($" {action.PoidsSurfacique.ToStringExportsCalcul()}");
        }

        protected override ActionDalle3D GetNewAction(Phase parentPhase)
        {
            return new ActionDalle3D(parentPhase);
        }
    }
}
