/*
 * Carries the failing line's index and text with a help message, such as expected syntax, for
 * decode errors.
 */
namespace KRea.Files.ScriptCodec.Helpers;

public class CodecParsingException : Exception
{
	public string LineError { get; }

	public string HelpMessage { get; }

	public int ErrorLineIndex { get; }

	public CodecParsingException(int errorLineIndex, string lineError, string helpMessage)
	{
		LineError = lineError;
		HelpMessage = helpMessage;
		ErrorLineIndex = errorLineIndex;
	}
}
