/*
 * Carries the failing line's index, its text and a help message, so a script parse error can point
 * to the line and show the expected form.
 */
namespace KRea.Files.V5ScriptCodec.Helpers;

public class CodecParsingException : Exception
{
    public CodecParsingException(int errorLineIndex, string lineError, string helpMessage)
    {
        LineError = lineError;
        HelpMessage = helpMessage;
        ErrorLineIndex = errorLineIndex;
    }

    public string LineError { get; }
    public string HelpMessage { get; }
    public int ErrorLineIndex { get; }
}
