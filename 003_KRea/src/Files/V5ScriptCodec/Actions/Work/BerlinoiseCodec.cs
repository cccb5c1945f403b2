/*
 * Encodes and decodes a berlinoise action as one value, NiveauPiedBlindage, written after the
 * instruction and read back at the matching word offset.
 */
using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.V5ScriptCodec.Actions.Work;

public class BerlinoiseCodec : ActionCodec<ActionPoseBlindage>
{
	public BerlinoiseCodec() : base() => instruction = CodecUtility.BerlinoiseInstruction.GetLocalizedInstruction();

	protected override string actionProperties => "z";

	protected override void DecodeProperties(IV5ScriptDecoderState state, ActionPoseBlindage action, int wordOffset)
	{
		state.CurrentLine.WordDoubleToData(1 + wordOffset, action.NiveauPiedBlindage);
	}

	protected override void EncodeProperties(StringBuilder line, ActionPoseBlindage action)
	{
		line.Append($" {action.NiveauPiedBlindage.ToStringExportsCalcul()}");
	}

	/// <summary>
	/// The decoder state is not used; only the parent phase is passed to the new action.
	/// </summary>
	protected override ActionPoseBlindage GetNewAction(IV5ScriptDecoderState state, Phase parentPhase) => new(parentPhase);
}
