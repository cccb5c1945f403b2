/*
 * Decodes and encodes a backfill action on one wall side across two script lines. The first line
 * holds the soil name, its top level and an optional slope or berm, and the second line holds the
 * soil properties. SideActionCodec handles the wall, screen and side words and passes the offset
 * used here.
 */
using System.Text;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KRea.Files.ScriptCodec.Helpers;

namespace KRea.Files.ScriptCodec.Actions.Work
{
    public class BackfillCodec : SideActionCodec<ActionRemblaiement>
    {
        public BackfillCodec()
        {
            instruction = CodecUtility.BackfillInstruction.GetLocalizedInstruction();
        }

        protected override string ActionProperties => "Nom Zt [Type Zb A B AlphaE]";
        protected override int AllowedFromPhase => 0;

        /// <summary>
        /// Words after the side are read in order: the name at 2+wordOffset and the top level at
        /// 3+wordOffset. If the line has more than 4+wordOffset words, the slope or berm type and
        /// four values follow at 4 to 8+wordOffset.
        /// </summary>
        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionRemblaiement action, int wordOffset)
        {
            action.SolRemblai.IsInRemblai = true;
            action.SolRemblai.Nom = state.CurrentLine.GetWordStringContent(2 + wordOffset);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.SolRemblai.NiveauToitCouche);
            if (state.CurrentLine.Words.Count > 4 + wordOffset)
            {
                action.OptionTalusRisberme.IsActif = true;
                action.OptionTalusRisberme.TypeTalusRisberme = state.CurrentLine.GetWordAsEnum<OptionTalusRisberme.EnumTalusRisberme>(4 + wordOffset);
                // The head level is not in the script; it is copied from the backfill top level.
                action.OptionTalusRisberme.ZTete.Value = action.SolRemblai.NiveauToitCouche.Value;
                state.CurrentLine.WordDoubleToData(5 + wordOffset, action.OptionTalusRisberme.ZBase);
                state.CurrentLine.WordDoubleToData(6 + wordOffset, action.OptionTalusRisberme.ADistanceTete);
                state.CurrentLine.WordDoubleToData(7 + wordOffset, action.OptionTalusRisberme.BDistanceBase);
                state.CurrentLine.WordDoubleToData(8 + wordOffset, action.OptionTalusRisberme.AeCoefMultiplicateur);
            }
            // The soil properties sit on the next script line, so the line index moves before they
            // are read.
            state.CurrentLineIndex++;
            SoilPropertiesHelper.DecodeSoilProperties( state, action.SolRemblai, instruction + " \"Nom\"", 0, false );
        }

        protected override void EncodeProperties(StringBuilder line, ActionRemblaiement action)
        {
            line.Append($" \"{action.SolRemblai.Nom}\"");
            line.Append($" {action.SolRemblai.NiveauToitCouche.ToStringExportsCalcul()}");
            // Slope or berm words are written only when the option is active, which lets Decode
            // detect it by word count.
            if (action.OptionTalusRisberme.IsActif)
            {
                line.Append($" {(int)action.OptionTalusRisberme.TypeTalusRisberme}");
                line.Append($" {action.OptionTalusRisberme.ZBase.ToStringExportsCalcul()}");
                line.Append($" {action.OptionTalusRisberme.ADistanceTete.ToStringExportsCalcul()}");
                line.Append($" {action.OptionTalusRisberme.BDistanceBase.ToStringExportsCalcul()}");
                line.Append($" {action.OptionTalusRisberme.AeCoefMultiplicateur.ToStringExportsCalcul()}");
            }
            // A line break inside the same string puts the soil properties on their own line,
            // where Decode expects them.
            line.Append($"\n       ");
            SoilPropertiesHelper.EncodeSoilProperties(action.SolRemblai, line, "    ", false);
        }

        protected override ActionRemblaiement GetNewAction(Phase parentPhase)
        {
            return new ActionRemblaiement(parentPhase);
        }
    }
}
