/*
 * Handles a 3D water action. It is one line with the water table level, optionally followed by
 * lines that each hold a level and a hydraulic potential or pressure. Which of the two is held
 * depends on the project's ModeDeDefinitionGradient. When reading, the presence of such lines
 * turns the gradient on. When writing, the points are appended to the same string, separated by
 * newlines.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using System.Text;
using System.Text.RegularExpressions;

namespace KRea.Files.ScriptCodec.Actions.Work;

public class Water3DCodec : SideActionCodec<ActionHydraulique3D>
{
    public Water3DCodec()
    {
        instruction = CodecUtility.WaterInstruction.GetLocalizedInstruction();
        // Screen choice is turned off for this action.
        allowScreenChoice = false;
    }

    protected override string ActionProperties => "Zw [Niveau Potentiel/Pression]^n";

    /// <summary>
    /// The action may appear from phase 0 onward.
    /// </summary>
    protected override int AllowedFromPhase => 0;

    protected override void DecodeProperties(IV5ScriptDecoderState state, ActionHydraulique3D action, int wordOffset)
    {
        // The water table level is at 2+wordOffset.
        state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauNappe);
        // Peeks at the next line: a numeric first word starts a point list. Otherwise gradient is
        // false and the stored points are left as they are.
        if (state.CurrentLineIndex + 1 < state.Script.Count && Regex.IsMatch(state.Script[state.CurrentLineIndex + 1].Words[0], CodecUtility.NumbersRegex))
        {
            action.gradient = true;
            // Clearing first means decoded points replace any existing ones.
            action.PointsHydrauliques.Clear();
            state.CurrentLineIndex++;
            while (state.CurrentLineIndex < state.Script.Count && Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[0], CodecUtility.NumbersRegex))
            {
                PointHydraulique pointHydraulique = new();
                // Points are numbered from 1 in reading order.
                pointHydraulique.Numero = action.PointsHydrauliques.Count + 1;
                state.CurrentLine.WordDoubleToData(0, pointHydraulique.Niveau);
                // The same project option decides the second column when writing, so changing it
                // changes how a saved value is read back.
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
            // Leaves the index on the last point line consumed.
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
        if (action.gradient)
        {
            foreach (PointHydraulique pts in action.PointsHydrauliques)
            {
                if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.ModeDeDefinitionGradient == EnumModeGradient.Potentiels)
                {
                    // "\n    " puts each point on its own indented line in the output.
                    line.Append($"\n    {pts.Niveau.ToStringExportsCalcul()} {pts.PotentielHydraulique.ToStringExportsCalcul()}");
                }
                else
                {
                    line.Append($"\n    {pts.Niveau.ToStringExportsCalcul()} {pts.PressionHydraulique.ToStringExportsCalcul()}");
                }
            }
        }
    }

    protected override ActionHydraulique3D GetNewAction(Phase parentPhase) => new(parentPhase);
}
