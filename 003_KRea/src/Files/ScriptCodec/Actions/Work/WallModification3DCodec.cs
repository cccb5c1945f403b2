/*
 * Encodes and decodes a 3D screen modification action. Its words are a screen count, that many
 * screen numbers, then upper level, lower level, surface weight, an optional temperature and a
 * stiffness multiplier. The temperature word exists only when action.IsThermalEnabled() is true,
 * so that check must give the same answer when writing and when reading.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Actions3D;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions.Work;

public class WallModification3DCodec : ActionCodec<ActionModificationEcran3D>
{
    protected override string ActionProperties => "NbEcrans Ecran... Zt Zb W [T] k";

    public WallModification3DCodec()
    {
        instruction = CodecUtility.WallModificationInstruction.GetLocalizedInstruction();
    }

    protected override void DecodeProperties(IV5ScriptDecoderState state, ActionModificationEcran3D action, int wordOffset)
    {
        int i = 1 + wordOffset;
        // Every later position depends on this count. With count 2 and wordOffset 0, the screen
        // numbers are at words 2 and 3 and NiveauSuperieur is at word 4.
        int numberOfScreens = state.CurrentLine.GetWordInt(i);
        i++;
        // The list is replaced, not appended to, so a decoded action holds only the numbers on
        // this line.
        action.NumerosEcrans = new();
        for (int j = 0; j < numberOfScreens; j++)
        {
            action.NumerosEcrans.Add(state.CurrentLine.GetWordInt(i));
            i++;
        }
        state.CurrentLine.WordDoubleToData(i++, action.NiveauSuperieur);
        state.CurrentLine.WordDoubleToData(i++, action.NiveauInferieur);
        state.CurrentLine.WordDoubleToData(i++, action.PoidsSurfacique);
        if (action.IsThermalEnabled())
        {
            state.CurrentLine.WordDoubleToData(i++, action.Temperature);
        }
        else
        {
            // Without thermal effects no word is consumed and the temperature is set to 20.
            action.Temperature.Value = 20;
        }
        state.CurrentLine.WordDoubleToData(i++, action.FacteurMultiplicateurRaideur);
    }

    protected override void EncodeProperties(StringBuilder line, ActionModificationEcran3D action)
    {
        // "All screens" is written as count 0 with no numbers; decoding a 0 gives an empty list.
        if (action.EstTousLesEcrans)
        {
            line.Append(" 0");
        }
        else
        {
            line.Append($" {action.NumerosEcrans.Count}");
            foreach (int numeroEcran in action.NumerosEcrans)
            {
                line.Append($" {numeroEcran}");
            }
        }
        line.Append($" {action.NiveauSuperieur.ToStringExportsCalcul()}");
        line.Append($" {action.NiveauInferieur.ToStringExportsCalcul()}");
        line.Append($" {action.PoidsSurfacique.ToStringExportsCalcul()}");
        if (action.IsThermalEnabled())
        {
            line.Append($" {action.Temperature.ToStringExportsCalcul()}");
        }
        line.Append($" {action.FacteurMultiplicateurRaideur.ToStringExportsCalcul()}");
    }

    protected override ActionModificationEcran3D GetNewAction(IV5ScriptDecoderState state, Phase parentPhase) => new(parentPhase);
}
