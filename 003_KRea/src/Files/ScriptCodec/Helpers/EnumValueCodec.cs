/*
 * Maps one instruction to an enum setting. Decode reads word 1 as a defined member of T,
 * optionally restricted to a whitelist, and passes it to the setter. Encode writes the instruction
 * only when the getter's value differs from the default.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.ScriptCodec.Helpers;

public class EnumValueCodec<T> : IV5ScriptCodec
    where T : Enum
{
    string _instruction;
    Func<IV5ScriptDecoderState, Project, T> _dataGetter;
    Action<IV5ScriptDecoderState, Project, T> _dataSetter;
    T _defaultValue;
    T[] _allowedValues;

    public EnumValueCodec(string instructionRegex,
        Func<IV5ScriptDecoderState, Project, T> dataGetter,
        Action<IV5ScriptDecoderState, Project, T> dataSetter,
        T defaultValue,
        T[] allowedValues = null)
    {
        _instruction = instructionRegex.GetLocalizedInstruction();
        _dataGetter = dataGetter;
        _dataSetter = dataSetter;
        _defaultValue = defaultValue;
        _allowedValues = allowedValues;
    }

    public void Decode(IV5ScriptDecoderState state, Project project)
    {
        KReaBusinessLibrary.DonneesInitiales.DonneesProjet dataProjetWall = state.CurrentWallProjectData(project);
        try
        {
            T value = state.CurrentLine.GetWordAsEnum<T>(1);
            if (_allowedValues is not null && !_allowedValues.Contains(value))
            {
                // The catch below converts a value outside the whitelist into the same usage error
                // as an unparsable word.
                throw new Exception();
            }
            _dataSetter(state, project, value);
        }
        catch
        {
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), $"{_instruction} value");
        }
    }

    public List<string> Encode(IV5ScriptDecoderState state, Project project)
    {
        List<string> lines = new();
        if (!_dataGetter(state, project).Equals(_defaultValue))
        {
            // For an int-backed enum, GetHashCode yields the underlying number, which
            // GetWordAsEnum parses back.
            lines.Add($"{_instruction} {_dataGetter(state, project).GetHashCode()}");
        }

        return lines;
    }
}
