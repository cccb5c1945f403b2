/*
 * Turns a single 3D point force into script words and reads it back, and also writes a
 * multiple-force action as a series of single-force lines. The single codec reads the node level,
 * the X and Y coordinates and three force components when a force is activated, and only the force
 * components when it is modified. The multiple codec passes decoding to the single codec, so each
 * line read becomes one ordinary point force. For encoding, it adds each sub-force to the phase
 * for a short time so the single codec can find it through the decoder state.
 */
using System.Collections.Generic;
using System.Text;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.ScriptCodec.Actions.Loads;

public class ForcePonctuelle3DCodec : DeactivatableActionCodec<ActionForcePonctuelle3D>
{
    public ForcePonctuelle3DCodec()
    {
        instruction = CodecUtility.ForceInstruction.GetLocalizedInstruction();
    }
    protected override string ActionProperties => "Z X Y Qx Qy Qz";

    protected override string ModificationProperties => "Qx Qy Qz";

    /// <summary>
    /// Activation words start at index 2 plus the offset, in the order Z X Y Qx Qy Qz.
    /// </summary>
    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionForcePonctuelle3D action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(2 + wordOffset, action.Noeud.LevelPoint);
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.Noeud.GlobalX);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Noeud.GlobalY);
        state.CurrentLine.WordDoubleToData(5 + wordOffset, action.ValeurForceX);
        state.CurrentLine.WordDoubleToData(6 + wordOffset, action.ValeurForceY);
        state.CurrentLine.WordDoubleToData(7 + wordOffset, action.ValeurForceZ);
    }

    /// <summary>
    /// Modification words start one index later than activation, at 3 plus the offset.
    /// </summary>
    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionForcePonctuelle3D action, int wordOffset)
    {
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ValeurForceX);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.ValeurForceY);
        state.CurrentLine.WordDoubleToData(5 + wordOffset, action.ValeurForceZ);
    }

    protected override void EncodeActivationProperties(StringBuilder line, ActionForcePonctuelle3D action)
    {
        line.Append($" {action.Noeud.LevelPoint.ToStringExportsCalcul()}");
        line.Append($" {action.Noeud.GlobalX.ToStringExportsCalcul()}");
        line.Append($" {action.Noeud.GlobalY.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurForceX.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurForceY.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurForceZ.ToStringExportsCalcul()}");
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionForcePonctuelle3D action)
    {
        line.Append($" {action.ValeurForceX.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurForceY.ToStringExportsCalcul()}");
        line.Append($" {action.ValeurForceZ.ToStringExportsCalcul()}");
    }

    protected override ActionForcePonctuelle3D GetNewAction(Phase parentPhase)
    {
        return new ActionForcePonctuelle3D(parentPhase);
    }
}

public class ForcePonctuelle3DMultipleCodec : IV5ScriptCodec
{
    private readonly ForcePonctuelle3DCodec _forcePonctuelle3DCodec = new();

    public void Decode(IV5ScriptDecoderState state, Project project)
    {
        _forcePonctuelle3DCodec.Decode(state, project);
    }

    /// <summary>
    /// Each sub-force is added to the end of the phase's action list and CurrentActionIndex is
    /// pointed at it, because the single codec finds its action through the state. It is removed
    /// right after encoding. The original index is restored after the loop, so the caller sees the
    /// state unchanged. An action with no sub-forces gives an empty list.
    /// </summary>
    public List<string> Encode(IV5ScriptDecoderState state, Project project)
    {
        List<string> lines = [];
        ForcePonctuelle3DMultiple action = (ForcePonctuelle3DMultiple)state.GetCurrentAction(project);
        int previousActionIndex = state.CurrentActionIndex;

        Phase phase = state.GetCurrentPhaseForWall(project, state.CurrentWall);

        foreach (ActionDesactivable force in action.GetActions())
        {
            phase.Actions.Add(force);
            state.CurrentActionIndex = phase.Actions.Count - 1;
            lines.AddRange(_forcePonctuelle3DCodec.Encode(state, project));
            phase.Actions.RemoveAt(phase.Actions.Count - 1);
        }
        state.CurrentActionIndex = previousActionIndex;

        return lines;
    }
}
