/*
 * Maps one instruction to a quoted string setting. Decode requires word 1 to be wrapped in double
 * quotes, passes its inner text to the setter, and can refuse a second occurrence of the
 * instruction. Encode writes the optional prefix, the instruction and the quoted value when it
 * differs from the default.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KRea.Files.ScriptCodec.Helpers;

public class StringValueCodec : IV5ScriptCodec
{
    readonly string _instruction;
    readonly string _prefix;
    readonly Func<IV5ScriptDecoderState, Project, string> _dataGetter;
    readonly Action<IV5ScriptDecoderState, Project, string> _dataSetter;
    readonly string _defaultValue;
    readonly bool _isUnique;

    public StringValueCodec(string instructionRegex,
        Func<IV5ScriptDecoderState, Project, string> dataGetter,
        Action<IV5ScriptDecoderState, Project, string> dataSetter,
        string defaultValue = "",
        bool isUnique = false,
        string prefix = "")
    {
        _instruction = instructionRegex.GetLocalizedInstruction();
        _dataGetter = dataGetter;
        _dataSetter = dataSetter;
        _defaultValue = defaultValue;
        _prefix = prefix;
        _isUnique = isUnique;
    }

    public void Decode(IV5ScriptDecoderState state, Project project)
    {
        KReaBusinessLibrary.DonneesInitiales.DonneesProjet dataProjetWall = state.CurrentWallProjectData(project);
        
        // Vérifier l'unicité si requise
        if (_isUnique && state is IV5ScriptDecoderState si)
        {
            // The count is raised before it is read, so the first occurrence sees 1 and the second
            // sees 2 and fails. This throw sits outside the try, so its message is kept.
            si.IncrementUniqueInstructionCount(_instruction);
            int count = si.GetUniqueInstructionCount(_instruction);
            if (count > 1)
            {
                throw new CodecParsingException(
                    state.CurrentLineIndex,
                    state.CurrentLine.ToString(),
                    string.Format(KReaBusinessLibrary.Project.Localizer["CodecParsingError.UniqueInstructionError", LocalizedGroup.Messages], _instruction)
                );
            }
        }
        
        try
        {
            // Resolves to ScriptLine's instance method, which throws unless the word starts and
            // ends with a quote.
            string value = state.CurrentLine.GetWordStringContent(1);
            _dataSetter(state, project, value);
        }
        catch
        {
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), $"{_instruction} \"value\"");
        }
    }

    public List<string> Encode(IV5ScriptDecoderState state, Project project)
    {
        List<string> lines = new();
        string value = _dataGetter(state, project);
        // The comparison is ordinal. With the default empty string, a null value still differs and
        // is written as an empty quoted pair.
        if (!string.Equals(_defaultValue, value))
        {
            lines.Add($"{_prefix}{_instruction} \"{value}\"");
        }
        return lines;
    }
}
