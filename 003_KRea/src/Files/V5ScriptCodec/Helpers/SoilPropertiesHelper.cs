/*
 * Reads and writes a soil layer as two script lines. DecodeSoilProperties takes seven required
 * values starting at startIndex, then an optional colour, increments and behaviour. It runs the
 * automatic key-parameter wizard and, when the next line begins with a number, consumes that line
 * for the coefficients. EncodeSoilProperties appends both lines to one builder, separated by a
 * newline, in the word order the decoder expects. The is3D flag must match on both sides because
 * it inserts five values in the middle of the second line.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.V5ScriptCodec.Helpers
{
    class SoilPropertiesHelper
    {
        internal static void DecodeSoilProperties(IV5ScriptDecoderState state, Soil soil, string instructionStart, int startIndex, bool is3D = false)
        {
            try
            {
                // Seven words are required, from startIndex to startIndex + 6. Any missing or
                // unparseable one ends in the catch below.
                state.CurrentLine.WordDoubleToData(startIndex, soil.PoidsVolumiqueHumide);
                state.CurrentLine.WordDoubleToData(startIndex + 1, soil.PoidsVolumiqueDejauge);
                state.CurrentLine.WordDoubleToData(startIndex + 2, soil.AngleFrottement);
                state.CurrentLine.WordDoubleToData(startIndex + 3, soil.Cohesion);
                state.CurrentLine.WordDoubleToData(startIndex + 4, soil.ObliquiteContraintePoussee);
                state.CurrentLine.WordDoubleToData(startIndex + 5, soil.ObliquiteContrainteButee);
                state.CurrentLine.WordDoubleToData(startIndex + 6, soil.CoefficientReactionHorizontal);

                // Optional words are detected by word count, so a later one can only be given if
                // all earlier ones are present.
                if (state.CurrentLine.Words.Count > startIndex + 7)
                    soil.RgbCouleur = state.CurrentLine.WordToRgbColor(startIndex + 7);

                state.CurrentLine.OptionalWordDoubleToData(startIndex + 8, soil.IncrementCoefficientReactionHorizontalProf);
                
                state.CurrentLine.OptionalWordDoubleToData(startIndex + 9, soil.IncrementCohesion);
                // An absent behaviour resets the soil to Normal rather than keeping its earlier
                // value.
                if (state.CurrentLine.Words.Count > startIndex + 10)
                    soil.Behavior = state.CurrentLine.GetWordAsEnum<EnumSoilBehavior>(startIndex + 10);
                else
                    soil.Behavior = EnumSoilBehavior.Normal;

                // Automatic key parameters.
                IKeriselAbsiReader reader = new KeriselAbsiReader();
                // Runs before the second line is read, so any coefficients from that line are
                // assigned after it.
                soil.AutomaticWizard(true, reader);
            }
            catch
            {
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), $"{instructionStart} γ γ' φ c δa/φ δp/φ kh [{CodecUtility.Localize("Color")} dkh dc {CodecUtility.Localize("Behavior")}]");
            }

            try
            {
                // The second line is optional and is recognised only by its first word matching
                // the numbers pattern; otherwise those coefficients keep their current values.
                // Advancing CurrentLineIndex consumes the line, so errors from here on report the
                // second line.
                if (state.CurrentLineIndex + 1 < state.Script.Count && Regex.IsMatch(state.Script[state.CurrentLineIndex + 1].Words[0], CodecUtility.NumbersRegex))
                {
                    state.CurrentLineIndex++;

                    // Only k0 is required; the next two words may be omitted.
                    state.CurrentLine.WordDoubleToData(0, soil.CoefficientPousseeTerreRepos);
                    state.CurrentLine.OptionalWordDoubleToData(1, soil.CoefficientPousseeActiveHorizontale);
                    state.CurrentLine.OptionalWordDoubleToData(2, soil.CoefficientPousseePassiveHorizontale);

                    // New properties (not in original KREA paper) for 3D version
                    int newPropOffset = 0;
                    // In 3D with more than 3 words, words 3 to 7 must all be present: four values
                    // and a 0/1 flag. newPropOffset 5 then moves the remaining optional words from
                    // positions 3..8 to 8..13, so a complete 3D line has 14 words.
                    if (is3D && state.CurrentLine.Words.Count > 3)
                    {
                        state.CurrentLine.WordDoubleToData(3, soil.CoefficientReactionVertical);
                        state.CurrentLine.WordDoubleToData(4, soil.PressionLimiteVerticale);
                        state.CurrentLine.WordDoubleToData(5, soil.RaideurPointe);
                        state.CurrentLine.WordDoubleToData(6, soil.ChargeLimitePointe);
                        soil.DecollementPiedInterdit = state.CurrentLine.GetWordBool(7);
                        newPropOffset = 5;
                    }

                    state.CurrentLine.OptionalWordDoubleToData(3 + newPropOffset, soil.CoefficientDecompression);

                    state.CurrentLine.OptionalWordDoubleToData(4 + newPropOffset, soil.CoefficientRecompression);

                    state.CurrentLine.OptionalWordDoubleToData(5 + newPropOffset, soil.CoefficientPousseeAppliqueCohesion);
                    state.CurrentLine.OptionalWordDoubleToData(6 + newPropOffset, soil.CoefficientButeeAppliqueCohesion);

                    state.CurrentLine.OptionalWordDoubleToData(7 + newPropOffset, soil.CoefficientPousseeMinimale);

                    state.CurrentLine.OptionalWordDoubleToData(8 + newPropOffset, soil.PressionLimite);
                }
            }
            catch
            {
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), "[k0 kaγ kpγ kd kr kac kpc kaγ,min pmax]");
            }
        }

        /// <summary>
        /// linePrefix follows the four-space indent at the start of the second line. is3D must
        /// match the flag given to the decoder.
        /// </summary>
        internal static void EncodeSoilProperties(Soil layer, StringBuilder line, string linePrefix = "", bool is3D = false)
        {
            line.Append($" {layer.PoidsVolumiqueHumide.ToStringExportsCalcul()}");
            line.Append($" {layer.PoidsVolumiqueDejauge.ToStringExportsCalcul()}");
            line.Append($" {layer.AngleFrottement.ToStringExportsCalcul()}");
            line.Append($" {layer.Cohesion.ToStringExportsCalcul()}");
            line.Append($" {layer.ObliquiteContraintePoussee.ToStringExportsCalcul()}");
            line.Append($" {layer.ObliquiteContrainteButee.ToStringExportsCalcul()}");
            line.Append($" {layer.CoefficientReactionHorizontal.ToStringExportsCalcul()}");

            // Example: red has ToArgb 0xFFFF0000, formatted as ffff0000. Substring(2, 6) drops the
            // alpha byte, leaving ff0000, which is written as #FF0000, the form WordToRgbColor
            // reads back. The colour is always written, so later words keep their positions.
            string hex = "#" + string.Format("{0:x6}", ColorTranslator.FromOle(layer.RgbCouleur).ToArgb()).Substring(2, 6).ToUpper();
            line.Append($" {hex}");

            // Increments are written only when advanced parameters are on or the behaviour is not
            // Normal. The behaviour number is written only in the second case, and the decoder
            // falls back to Normal when it is absent.
            if (layer.paramAvances || layer.Behavior != EnumSoilBehavior.Normal)
            {
                line.Append($" {layer.IncrementCoefficientReactionHorizontalProf.ToStringExportsCalcul()}");
                line.Append($" {layer.IncrementCohesion.ToStringExportsCalcul()}");
                if (layer.Behavior != EnumSoilBehavior.Normal)
                    line.Append($" {(int)layer.Behavior}");
            }


            // The embedded newline starts the second line inside the same string. That line is
            // indented four spaces plus linePrefix.
            line.Append($"\n    {linePrefix}{layer.CoefficientPousseeTerreRepos.ToStringExportsCalcul()}");
            line.Append($" {layer.CoefficientPousseeActiveHorizontale.ToStringExportsCalcul()}");
            line.Append($" {layer.CoefficientPousseePassiveHorizontale.ToStringExportsCalcul()}");

            if (is3D)
            {
                line.Append($" {layer.CoefficientReactionVertical.ToStringExportsCalcul()}");
                line.Append($" {layer.PressionLimiteVerticale.ToStringExportsCalcul()}");
                line.Append($" {layer.RaideurPointe.ToStringExportsCalcul()}");
                line.Append($" {layer.ChargeLimitePointe.ToStringExportsCalcul()}");
                // Read back by GetWordBool, which accepts only 0 or 1.
                line.Append($" {layer.DecollementPiedInterdit.ToIntString()}");
            }

            // Keep the new prop last to ensure backward compatibility
            line.Append($" {layer.CoefficientDecompression.ToStringExportsCalcul()}");

            line.Append($" {layer.CoefficientRecompression.ToStringExportsCalcul()}");

            line.Append($" {layer.CoefficientPousseeAppliqueCohesion.ToStringExportsCalcul()}");
            line.Append($" {layer.CoefficientButeeAppliqueCohesion.ToStringExportsCalcul()}");

            line.Append($" {layer.CoefficientPousseeMinimale.ToStringExportsCalcul()}");

            line.Append($" {layer.PressionLimite.ToStringExportsCalcul()}");
        }
    }
}
