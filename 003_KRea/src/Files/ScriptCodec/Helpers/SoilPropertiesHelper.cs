/*
 * Reads and writes a soil layer spread over two script lines. The first line holds seven required
 * values from startIndex (weights, friction, cohesion, obliquities, horizontal reaction), then an
 * optional color, two increments and a behavior; decoding it ends by running the soil's automatic
 * wizard. An optional continuation line, recognized by a numeric first word, holds earth-pressure
 * and other coefficients, with five extra vertical and tip values in 3D. EncodeSoilProperties
 * writes both lines, always including the color and every continuation value, at the word
 * positions the decoder reads.
 */
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.ScriptCodec.Helpers;

internal class SoilPropertiesHelper
{
    internal static void DecodeSoilProperties(IV5ScriptDecoderState state, Soil soil, string instructionStart, int startIndex, bool is3D = false)
    {
        try
        {
            state.CurrentLine.WordDoubleToData(startIndex, soil.PoidsVolumiqueHumide);
            state.CurrentLine.WordDoubleToData(startIndex + 1, soil.PoidsVolumiqueDejauge);
            state.CurrentLine.WordDoubleToData(startIndex + 2, soil.AngleFrottement);
            state.CurrentLine.WordDoubleToData(startIndex + 3, soil.Cohesion);
            state.CurrentLine.WordDoubleToData(startIndex + 4, soil.ObliquiteContraintePoussee);
            state.CurrentLine.WordDoubleToData(startIndex + 5, soil.ObliquiteContrainteButee);
            state.CurrentLine.WordDoubleToData(startIndex + 6, soil.CoefficientReactionHorizontal);
            // The color sits at startIndex + 7 and is read only if the line is long enough;
            // otherwise RgbCouleur keeps its value.
            if (state.CurrentLine.Words.Count > (startIndex + 7))
            {
                soil.RgbCouleur = state.CurrentLine.WordToRgbColor(startIndex + 7);
            }
            state.CurrentLine.OptionalWordDoubleToData(startIndex + 8, soil.IncrementCoefficientReactionHorizontalProf);
            state.CurrentLine.OptionalWordDoubleToData(startIndex + 9, soil.IncrementCohesion);
            if (state.CurrentLine.Words.Count > (startIndex + 10))
            {
                soil.Behavior = state.CurrentLine.GetWordAsEnum<EnumSoilBehavior>(startIndex + 10);
            }
            else
            {
                soil.Behavior = EnumSoilBehavior.Normal;
            }

            IKeriselAbsiReader keriselReader = new KeriselAbsiReader();
            // Runs after the first line but before the continuation line, so values read from that
            // line are applied after the wizard.
            soil.AutomaticWizard(true, keriselReader);
        }
        catch
        {
            // This catch also covers failures from the wizard, which are reported with the
            // first-line usage.
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), $"{instructionStart} γ γ' φ c δa/φ δp/φ kh [{CodecUtility.Localize("Color")} dkh dc {CodecUtility.Localize("Behavior")}]");
        }

        // parsing du coefficient de réaction vertical, du coef de poussée à l'état de repos, kaγ...
        try
        {
            // The continuation line is optional. It is taken only when a next line exists and its
            // first word matches NumbersRegex.
            if ((state.CurrentLineIndex + 1 < state.Script.Count) &&
                Regex.IsMatch(state.Script[state.CurrentLineIndex + 1].Words[0], CodecUtility.NumbersRegex))
            {
                // Advancing the shared index consumes the continuation line; the reads below
                // expect CurrentLine to be that line.
                state.CurrentLineIndex++;
                state.CurrentLine.WordDoubleToData(0, soil.CoefficientPousseeTerreRepos);
                state.CurrentLine.OptionalWordDoubleToData(1, soil.CoefficientPousseeActiveHorizontale);
                state.CurrentLine.OptionalWordDoubleToData(2, soil.CoefficientPousseePassiveHorizontale);
                int idxNext = 0;
                // In 3D, more than three words means the vertical block at words 3 to 7 is
                // present, and all five words are then required. idxNext shifts the optional
                // values after it, so kd moves from word 3 to word 8.
                if (is3D && state.CurrentLine.Words.Count > 3)
                {
                    state.CurrentLine.WordDoubleToData(3, soil.CoefficientReactionVertical);
                    state.CurrentLine.WordDoubleToData(4, soil.PressionLimiteVerticale);
                    state.CurrentLine.WordDoubleToData(5, soil.RaideurPointe);
                    state.CurrentLine.WordDoubleToData(6, soil.ChargeLimitePointe);
                    soil.DecollementPiedInterdit = state.CurrentLine.GetWordBool(7);
                    idxNext = 5;
                }
                state.CurrentLine.OptionalWordDoubleToData(3 + idxNext, soil.CoefficientDecompression);
                state.CurrentLine.OptionalWordDoubleToData(4 + idxNext, soil.CoefficientRecompression);
                state.CurrentLine.OptionalWordDoubleToData(5 + idxNext, soil.CoefficientPousseeAppliqueCohesion);
                state.CurrentLine.OptionalWordDoubleToData(6 + idxNext, soil.CoefficientButeeAppliqueCohesion);
                state.CurrentLine.OptionalWordDoubleToData(7 + idxNext, soil.CoefficientPousseeMinimale);
                state.CurrentLine.OptionalWordDoubleToData(8 + idxNext, soil.PressionLimite);
            }
        }
        catch
        {
            // The usage text shows the 2D layout of the continuation line.
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), "[k0 kaγ kpγ kd kr kac kpc kaγ,min pmax]");
        }
    }

    internal static void EncodeSoilProperties(Soil layer, StringBuilder line, string linePrefix = "", bool is3D = false)
    {
        line.Append($" {layer.PoidsVolumiqueHumide.ToStringExportsCalcul()}");
        line.Append($" {layer.PoidsVolumiqueDejauge.ToStringExportsCalcul()}");
        line.Append($" {layer.AngleFrottement.ToStringExportsCalcul()}");
        line.Append($" {layer.Cohesion.ToStringExportsCalcul()}");
        line.Append($" {layer.ObliquiteContraintePoussee.ToStringExportsCalcul()}");
        line.Append($" {layer.ObliquiteContrainteButee.ToStringExportsCalcul()}");
        line.Append($" {layer.CoefficientReactionHorizontal.ToStringExportsCalcul()}");
        // ToArgb of an opaque color formats as eight hex digits with a leading ff alpha pair,
        // which Substring removes. For example, RgbCouleur 255 gives #FF0000, the form
        // WordToRgbColor reads back.
        string hexValue = "#" + string.Format("{0:x6}", System.Drawing.ColorTranslator.FromOle(layer.RgbCouleur).ToArgb()).Substring(2, 6).ToUpper();
        line.Append($" {hexValue}");
        // The increments are written only with advanced parameters or a non-Normal behavior. The
        // behavior number follows only when it is non-Normal, which matches the decoder's default
        // to Normal.
        if (layer.ParamAvances || layer.Behavior != EnumSoilBehavior.Normal)
        {
            line.Append($" {layer.IncrementCoefficientReactionHorizontalProf.ToStringExportsCalcul()}");
            line.Append($" {layer.IncrementCohesion.ToStringExportsCalcul()}");
            if (layer.Behavior != EnumSoilBehavior.Normal)
            {
                line.Append($" {(int)layer.Behavior}");
            }
        }
        // Starts the continuation line inside the same StringBuilder, indented and preceded by
        // linePrefix.
        line.Append($"\n    {linePrefix}{layer.CoefficientPousseeTerreRepos.ToStringExportsCalcul()}");
        line.Append($" {layer.CoefficientPousseeActiveHorizontale.ToStringExportsCalcul()}");
        line.Append($" {layer.CoefficientPousseePassiveHorizontale.ToStringExportsCalcul()}");
        if (is3D)
        {
            line.Append($" {layer.CoefficientReactionVertical.ToStringExportsCalcul()}");
            line.Append($" {layer.PressionLimiteVerticale.ToStringExportsCalcul()}");
            line.Append($" {layer.RaideurPointe.ToStringExportsCalcul()}");
            line.Append($" {layer.ChargeLimitePointe.ToStringExportsCalcul()}");
            // In 3D the whole vertical block is always written, with the flag as an integer, so
            // the decoder's more-than-three-words test finds it.
            line.Append($" {layer.DecollementPiedInterdit.ToIntString()}");
        }
        line.Append($" {layer.CoefficientDecompression.ToStringExportsCalcul()}");
        line.Append($" {layer.CoefficientRecompression.ToStringExportsCalcul()}");
        line.Append($" {layer.CoefficientPousseeAppliqueCohesion.ToStringExportsCalcul()}");
        line.Append($" {layer.CoefficientButeeAppliqueCohesion.ToStringExportsCalcul()}");
        line.Append($" {layer.CoefficientPousseeMinimale.ToStringExportsCalcul()}");
        line.Append($" {layer.PressionLimite.ToStringExportsCalcul()}");
    }
}
