/*
 * Encodes and decodes the ActionHydraulique water action with the same instruction keyword and
 * layout as Water3DCodec: a water-table level, then optional level-and-value lines that turn on
 * gradient mode. Unlike that codec, it leaves allowScreenChoice unset. It relies on
 * SideActionCodec to supply the offset and create the action.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using System.Text;
using System.Text.RegularExpressions;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
    public class WaterCodec : SideActionCodec<ActionHydraulique>
    {
        public WaterCodec()
        {
            instruction = CodecUtility.WaterInstruction.GetLocalizedInstruction();
        }
        protected override string actionProperties => "Zw [Niveau Potentiel/Pression]^n";

        protected override int AllowedFromPhase => 0;

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionHydraulique action, int wordOffset)
        {
            // The level sits at position 2 plus the offset.
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauNappe);

            // Gradient mode is chosen only by lookahead. If the next line starts with a number,
            // that line and every following numeric line become points, replacing any points the
            // action already had.
            if (state.CurrentLineIndex + 1 < state.Script.Count && Regex.IsMatch(state.Script[state.CurrentLineIndex + 1].Words[0], CodecUtility.NumbersRegex))
            {
                action.gradient = true;
                action.PointsHydrauliques.Clear();

                state.CurrentLineIndex++;
                while (state.CurrentLineIndex < state.Script.Count && Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[0], CodecUtility.NumbersRegex))
                {
                    PointHydraulique pointHydraulique = new();
                    pointHydraulique.Numero = action.PointsHydrauliques.Count + 1;
                    state.CurrentLine.WordDoubleToData(0, pointHydraulique.Niveau);

                    // The project's gradient mode decides whether the second column fills the
                    // potential or the pressure. The encoder checks the same mode, so a line reads
                    // back into the same field only while that mode stays unchanged.
                    if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.ModeDeDefinitionGradient == DonneesInitiales.EnumModeGradient.Potentiels)
                        state.CurrentLine.WordDoubleToData(1, pointHydraulique.PotentielHydraulique);
                    else
                        state.CurrentLine.WordDoubleToData(1, pointHydraulique.PressionHydraulique);
                    state.CurrentLineIndex++;

                    action.PointsHydrauliques.Add(pointHydraulique);
                }

                // Leaves the index on the last point line consumed.
                state.CurrentLineIndex--;
            }
            else
            {
                action.gradient = false;
            }

        }

        protected override void EncodeProperties(StringBuilder line, ActionHydraulique action)
        {
            line.Append($" {action.NiveauNappe.ToStringExportsCalcul()}");
            // Points are written only when gradient is true. A plain action yields just the level,
            // so the next line does not start with a number and decoding sets gradient back to
            // false.
            if (action.gradient)
            {
                foreach (PointHydraulique pt in action.PointsHydrauliques)
                {
                    if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.ModeDeDefinitionGradient == DonneesInitiales.EnumModeGradient.Potentiels)
                        line.Append($"\n    {pt.Niveau.ToStringExportsCalcul()} {pt.PotentielHydraulique.ToStringExportsCalcul()}");
                    else
                        line.Append($"\n    {pt.Niveau.ToStringExportsCalcul()} {pt.PressionHydraulique.ToStringExportsCalcul()}");
                }
            }
        }
        protected override ActionHydraulique GetNewAction(Phase parentPhase)
        {
            return new ActionHydraulique(parentPhase);
        }


    }
}
