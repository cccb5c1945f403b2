/*
 * Reads and writes one script instruction that carries a single 0/1 flag. The project value is
 * reached only through the getter and setter delegates given to the constructor. Decode can first
 * require that the instruction occurs once, counting occurrences in the decoder state, and then
 * parses word 1 as a bool. Any parse or setter failure becomes a CodecParsingException with a
 * usage hint. Encode writes the line only when the value differs from the default.
 */
using KReaBusinessLibrary;

namespace KRea.Files.V5ScriptCodec.Helpers;

public class BoolValueCodec : IV5ScriptCodec
{
    private readonly string instruction;
    private readonly Func<IV5ScriptDecoderState, Project, bool> dataGetter;
    private readonly Action<IV5ScriptDecoderState, Project, bool> dataSetter;
    private readonly bool defaultValue;
    private readonly bool isUnique;

    public BoolValueCodec(
        string instructionRegex,
        Func<IV5ScriptDecoderState, Project, bool> dataGetter,
        Action<IV5ScriptDecoderState, Project, bool> dataSetter,
        bool defaultValue = false,
        bool isUnique = false
    )
    {
        // The language variant is chosen once here and is used for every message and output line
        // for the rest of the codec's life.
        this.instruction = instructionRegex.GetLocalizedInstruction();
        this.dataGetter = dataGetter;
        this.dataSetter = dataSetter;
        this.defaultValue = defaultValue;
        this.isUnique = isUnique;
    }

    public void Decode(IV5ScriptDecoderState state, Project project)
    {
        var projectData = state.CurrentWallProjectData(project);
        if (isUnique && state is IV5ScriptDecoderState sState)
        {
            sState.IncrementUniqueInstructionCount(instruction);
            int count = sState.GetUniqueInstructionCount(instruction);
            // A count above 1 means this line is a repeat, for example a second occurrence gives 2
            // and fails.
            if (count > 1)
            {
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(),
                    string.Format(Project.Localizer["CodecParsingError.UniqueInstructionError"], instruction));
            }
        }

        try
        {
            dataSetter(state, project, state.CurrentLine.GetWordBool(1));
        }
        catch
        {
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instruction + " 0|1");
        }
    }

    public List<string> Encode(IV5ScriptDecoderState state, Project project)
    {
        List<string> script = new List<string>();
        // With a default of false, the value true writes "instruction 1", and false writes no line
        // at all.
        if (dataGetter(state, project) != defaultValue)
            script.Add(instruction + " " + dataGetter(state, project).ToIntString());

        return script;
    }
}
