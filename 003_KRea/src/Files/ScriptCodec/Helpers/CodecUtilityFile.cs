using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.ScriptCodec.Helpers;

internal static class CodecStringExtensions
{
	internal static string GetLocalizedInstruction(this string instruction)
	{
		// Languages beyond index 1 fall back to the second variant; a string without "|" always
		// yields its only variant.
		int num = (int)ProgramOptions.CurrentProgramOptions.ActiveLanguage;
		if (num > 1)
		{
			num = 1;
		}
		string[] array = instruction.Split('|');
		return (num >= array.Length) ? array[0] : array[num];
	}
}

internal static class CodecBoolExtensions
{
	internal static string ToIntString(this bool boolean)
	{
		return boolean ? "1" : "0";
	}
}
