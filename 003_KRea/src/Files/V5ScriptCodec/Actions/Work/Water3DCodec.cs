/*
 * Encodes and decodes the ActionHydraulique3D water action. The instruction line holds one
 * water-table level and may be followed by indented lines, each giving a level and either a
 * hydraulic potential or a pressure; those lines switch the action into gradient mode. The
 * SideActionCodec base creates the action through GetNewAction and supplies the word offset, and
 * this codec turns on allowScreenChoice. On both sides, the project's gradient definition mode
 * decides whether the second column is potential or pressure.
 */
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using System.Text;
using System.Text.RegularExpressions;

namespace KRea.Files.V5ScriptCodec.Actions.Work
{
    public class Water3DCodec : SideActionCodec<ActionHydraulique3D>
    {
        public Water3DCodec()
        {
            instruction = CodecUtility.WaterInstruction.GetLocalizedInstruction();
            allowScreenChoice = true;
        }
        protected override string actionProperties => "Zw [Niveau Potentiel/Pression]^n";

        protected override int AllowedFromPhase => 0;

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionHydraulique3D action, int wordOffset)
        {
            // Properties start at position 2 plus the offset; position 1 plus the offset is not
            // read here.
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauNappe);

            // Looks one line ahead: a numeric first word on the next line means gradient points
            // follow, otherwise the action is marked as having no gradient. Existing points are
            // cleared first, so the read points replace them rather than adding to them.
            if (state.CurrentLineIndex + 1 < state.Script.Count && Regex.IsMatch(state.Script[state.CurrentLineIndex + 1].Words[0], CodecUtility.NumbersRegex))
            {
                action.gradient = true;
                action.PointsHydrauliques.Clear();

                state.CurrentLineIndex++;
                while (state.CurrentLineIndex < state.Script.Count && Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[0], CodecUtility.NumbersRegex))
                {
                    PointHydraulique pointHydraulique = new();
                    // Points are numbered from 1 in script order, so the first point read gets 1
                    // and the second gets 2.
                    pointHydraulique.Numero = action.PointsHydrauliques.Count + 1;
                    state.CurrentLine.WordDoubleToData(0, pointHydraulique.Niveau);

                    if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.ModeDeDefinitionGradient == DonneesInitiales.EnumModeGradient.Potentiels)
                        state.CurrentLine.WordDoubleToData(1, pointHydraulique.PotentielHydraulique);
                    else
                        state.CurrentLine.WordDoubleToData(1, pointHydraulique.PressionHydraulique);
                    state.CurrentLineIndex++;

                    action.PointsHydrauliques.Add(pointHydraulique);
                }

                // Steps back so the index rests on the last point line rather than on the first
                // line after the block.
                state.CurrentLineIndex--;
            }
            else
            {
                action.gradient = false;
            }
        }

        protected override void EncodeProperties(StringBuilder line, ActionHydraulique3D action)
        {
            line.Append($" {action.NiveauNappe.ToStringExportsCalcul()}");
            // Each point is appended to the same string after a newline and four spaces. The
            // returned text therefore spans several lines, and the numeric first word of each
            // extra line is what the decoder looks for.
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

        protected override ActionHydraulique3D GetNewAction(Phase parentPhase)
        {
            return new ActionHydraulique3D(parentPhase);
        }
    }
}
