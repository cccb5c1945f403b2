/*
 * Handles a water action. It is one line with the water table level, optionally followed by lines
 * that each hold a level and a hydraulic potential or pressure, as chosen by the project's
 * ModeDeDefinitionGradient. When reading, the presence of point lines sets gradient. When writing,
 * each point is appended to the same string after a newline.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using System.Text;
using System.Text.RegularExpressions;

namespace KRea.Files.ScriptCodec.Actions.Work;

public class WaterCodec : SideActionCodec<ActionHydraulique>
{
    public WaterCodec()
    {
        instruction = CodecUtility.WaterInstruction.GetLocalizedInstruction();
    }

    protected override string ActionProperties => "Zw [Niveau Potentiel/Pression]^n";

    /// <summary>
    /// The action may appear from phase 0 onward.
    /// </summary>
    protected override int AllowedFromPhase => 0;

    protected override void DecodeProperties(IV5ScriptDecoderState state, ActionHydraulique action, int wordOffset)
    {
        // The water table level is at 2+wordOffset.
        state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauNappe);
        // Peeks at the next line: a numeric first word starts the point list. Otherwise gradient
        // is false and existing points stay.
        if (state.CurrentLineIndex + 1 < state.Script.Count && Regex.IsMatch(state.Script[state.CurrentLineIndex + 1].Words[0], CodecUtility.NumbersRegex))
        {
            action.gradient = true;
            // Existing points are cleared so that decoding replaces them.
            action.PointsHydrauliques.Clear();
            state.CurrentLineIndex++;
            while (state.CurrentLineIndex < state.Script.Count && Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[0], CodecUtility.NumbersRegex))
            {
                PointHydraulique pointHydraulique = new();
                // Points are numbered from 1 in reading order.
                pointHydraulique.Numero = action.PointsHydrauliques.Count + 1;
                state.CurrentLine.WordDoubleToData(0, pointHydraulique.Niveau);
                // The option is read for each point; writing uses the same option to pick the
                // second column.
                if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.ModeDeDefinitionGradient == EnumModeGradient.Potentiels)
                {
                    state.CurrentLine.WordDoubleToData(1, pointHydraulique.PotentielHydraulique);
                }
                else
                {
                    state.CurrentLine.WordDoubleToData(1, pointHydraulique.PressionHydraulique);
                }
                state.CurrentLineIndex++;
                action.PointsHydrauliques.Add(pointHydraulique);
            }
            // Steps back so the index rests on the last point line consumed.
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
        if (action.gradient)
        {
            foreach (PointHydraulique pts in action.PointsHydrauliques)
            {
                if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.ModeDeDefinitionGradient == EnumModeGradient.Potentiels)
                {
                    // The embedded newline and four spaces turn each point into its own indented
                    // script line.
                    line.Append($"\n    {pts.Niveau.ToStringExportsCalcul()} {pts.PotentielHydraulique.ToStringExportsCalcul()}");
                }
                else
                {
                    line.Append($"\n    {pts.Niveau.ToStringExportsCalcul()} {pts.PressionHydraulique.ToStringExportsCalcul()}");
                }
            }
        }
    }

    protected override ActionHydraulique GetNewAction(Phase parentPhase) => new(parentPhase);
}
