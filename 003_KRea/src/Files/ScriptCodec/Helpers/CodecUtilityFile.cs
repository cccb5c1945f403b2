/*
 * Helpers for the script codecs: picking an instruction's language variant and writing booleans as
 * "1" or "0".
 */
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.ScriptCodec.Helpers;

internal static class CodecStringExtensions
{
	internal static string GetLocalizedInstruction(this string instruction)
	{
		int languageIndex = (int)ProgramOptions.CurrentProgramOptions.ActiveLanguage;
		// Languages past index 1 use the second variant, so "A|B" gives B; a name without '|'
		// gives itself.
		if (languageIndex > 1)
		{
			languageIndex = 1;
		}
		string[] variants = instruction.Split('|');
		return (languageIndex >= variants.Length) ? variants[0] : variants[languageIndex];
	}
}

internal static class CodecBoolExtensions
{
	internal static string ToIntString(this bool boolean)
	{
		return boolean ? "1" : "0";
	}
}
