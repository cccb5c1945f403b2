/*
 * Maps one instruction to one numeric data value. Decode parses word 1 as a double and stores it
 * through the supplied getter. Encode writes the instruction only when the value differs from its
 * default and the optional predicate allows it. The central-angle-step and slice-count
 * instructions get an extra check against the project's Miverix calculation method.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

namespace KRea.Files.ScriptCodec.Helpers;

public class DataValueCodec : IV5ScriptCodec
{
    string _instruction;
    Func<IV5ScriptDecoderState, Project, Data> _dataGetter;
    double _defaultValue;
    Func<Project, bool> _encodePredicate;

    public DataValueCodec(string instructionRegex,
        Func<IV5ScriptDecoderState, Project, Data> dataGetter,
        double defaultValue,
        Func<Project, bool> encodePredicate = null)
    {
        _instruction = instructionRegex.GetLocalizedInstruction();
        _dataGetter = dataGetter;
        _defaultValue = defaultValue;
        _encodePredicate = encodePredicate;
    }

    public void Decode(IV5ScriptDecoderState state, Project project)
    {
        string word = state.CurrentLine.Words[0];
        // The central-angle-step and slice-count instructions are refused while the Miverix method
        // is the normal circle, before any value is read.
        bool isMiverixInstruction = CodecUtility.CentralAngleStepInstruction.Contains(word) || CodecUtility.NumSliceInstruction.Contains(word);
        // This check sits outside the try block, so its specific message is not replaced by the
        // generic usage error.
        if (isMiverixInstruction &&
            project.ProjectOptions.MethodeCalculMiverix == ActionOptionMiverix.EnumMethodeCalculMiverix.Bishop)
        {
            string miverixInstruction = CodecUtility.MiverixCalMethInstruction.GetLocalizedInstruction();
            string message = string.Format(KReaBusinessLibrary.Project.Localizer["CodecParsingError.ParameterNotAllowed", LocalizedGroup.Messages], word, miverixInstruction);
            throw new CodecParsingException(
                state.CurrentLineIndex,
                state.CurrentLine.ToString(),
                message);
        }

        DonneesProjet dataProjetWall = state.CurrentWallProjectData(project);
        try
        {
            // Any failure here, such as a missing word or non-numeric text, is reported with the
            // usage text "<instruction> value".
            double value = state.CurrentLine.GetWordParseDouble(1);
            _dataGetter(state, project).Value = value;
        }
        catch
        {
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), $"{_instruction} value");
        }
    }

    public List<string> Encode(IV5ScriptDecoderState state, Project project)
    {
        // A null predicate means the value is always eligible for output.
        if (_encodePredicate is not null && !_encodePredicate(project))
        {
            return new();
        }
        List<string> lines = new();
        // The comparison is exact. With a default of 0, a stored 0 writes nothing, while 0.5
        // writes the instruction followed by the ToStringExportsCalcul text.
        if (_dataGetter(state, project).Value != _defaultValue)
        {
            lines.Add($"{_instruction} " + _dataGetter(state, project).ToStringExportsCalcul());
        }

        return lines;
    }
}
