/*
 * Binds one script instruction to a boolean project value. Decode reads a 0 or 1 argument and
 * passes it to the setter. Encode writes the instruction back only when the getter's value differs
 * from the default. Unique instructions are counted in the shared decoder state, so a repeat
 * throws.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;

namespace KRea.Files.ScriptCodec.Helpers;

public class BoolValueCodec : IV5ScriptCodec
{
	private readonly string _instruction;

	private readonly Func<IV5ScriptDecoderState, Project, bool> _dataGetter;

	private readonly Action<IV5ScriptDecoderState, Project, bool> _dataSetter;

	private readonly bool _defaultValue;

	private readonly bool _isUnique;

	/// <summary>
	/// The instruction is resolved for the active language once, so error messages and encoded
	/// lines use the same variant.
	/// </summary>
	public BoolValueCodec(string instructionRegex, Func<IV5ScriptDecoderState, Project, bool> dataGetter, Action<IV5ScriptDecoderState, Project, bool> dataSetter, bool defaultValue = false, bool isUnique = false)
	{
		_instruction = instructionRegex.GetLocalizedInstruction();
		_dataGetter = dataGetter;
		_dataSetter = dataSetter;
		_defaultValue = defaultValue;
		_isUnique = isUnique;
	}

	public void Decode(IV5ScriptDecoderState state, Project project)
	{
		if (_isUnique && state != null)
		{
			state.IncrementUniqueInstructionCount(_instruction);
			int uniqueInstructionCount = state.GetUniqueInstructionCount(_instruction);
			if (uniqueInstructionCount > 1)
			{
				throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), string.Format(Project.Localizer["CodecParsingError.UniqueInstructionError", LocalizedGroup.Errors], _instruction));
			}
		}
		try
		{
			// Word 1 must parse as a boolean, and any failure here, including one from the setter,
			// becomes the "0|1" usage error.
			_dataSetter(state, project, state.CurrentLine.GetWordBool(1));
		}
		catch
		{
			throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), _instruction + " 0|1");
		}
	}

	public List<string> Encode(IV5ScriptDecoderState state, Project project)
	{
		List<string> lines = new List<string>();
		// A value equal to the default writes no line: with default false, true gives "Instr 1"
		// and false gives nothing.
		if (_dataGetter(state, project) != _defaultValue)
		{
			lines.Add(_instruction + " " + _dataGetter(state, project).ToIntString());
		}
		return lines;
	}
}
