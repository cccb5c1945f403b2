/*
 * Encodes and decodes the ActionRehausseEcran line through the ActionCodec base, which supplies
 * the word offset and creates each action through GetNewAction. The line carries the section's top
 * level, inertia product and self weight. The cylindrical rigidity and radius are added only when
 * the project's screen properties mark the enclosure as cylindrical.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using System.Text;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
    public class WallGeometryCodec : ActionCodec<ActionRehausseEcran>
    {
        public WallGeometryCodec()
        {
            instruction = CodecUtility.WallGeometryInstruction.GetLocalizedInstruction();
        }

        /// <summary>
        /// Square brackets mark the two words that exist only for a cylindrical enclosure.
        /// </summary>
        protected override string actionProperties => "Zt EI W [Rc R]";

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionRehausseEcran action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(1 + wordOffset, action.NiveauTeteSection);
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.ProduitInertieSection);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.PoidsPropreSection);

            // The cylindrical flag comes from the project that owns the action's phase. Decoding
            // and encoding test the same flag, so both sides agree on the word count. Example:
            // with offset 0, a cylindrical line uses words 1 to 5 and any other line uses words 1
            // to 3.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique == true)
            {
                state.CurrentLine.WordDoubleToData(4 + wordOffset, action.RigiditeCylindriqueSection);
                state.CurrentLine.WordDoubleToData(5 + wordOffset, action.Rayon);
            }
        }

        protected override void EncodeProperties(StringBuilder line, ActionRehausseEcran action)
        {
            line.Append($" {action.NiveauTeteSection.ToStringExportsCalcul()}");
            line.Append($" {action.ProduitInertieSection.ToStringExportsCalcul()}");
            line.Append($" {action.PoidsPropreSection.ToStringExportsCalcul()}");

            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique == true)
            {
                line.Append($" {action.RigiditeCylindriqueSection.ToStringExportsCalcul()}");
                line.Append($" {action.Rayon.ToStringExportsCalcul()}");
            }
        }

        protected override ActionRehausseEcran GetNewAction(IV5ScriptDecoderState state, Phase parentPhase)
        {
            return new ActionRehausseEcran(parentPhase);
        }
    }
}
