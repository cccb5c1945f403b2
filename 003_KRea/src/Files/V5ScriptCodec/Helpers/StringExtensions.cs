/*
 * Picks one language variant from a '|'-separated instruction text, and writes booleans as the
 * script's 0/1 words.
 */
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.V5ScriptCodec.Helpers;

internal static class CodecStringExtensions
{
    internal static string GetLocalizedInstruction(this string instruction)
    {
        int lang = (int)ProgramOptions.CurrentProgramOptions.ActiveLanguage;
        // Languages above 1 clamp to 1, and a text without that variant falls back to the first.
        // For example, "A|B" gives "B" for language 2, and "A" gives "A".
        if (lang > 1) lang = 1;

        string[] instructions = instruction.Split('|');
        return lang < instructions.Length ? instructions[lang] : instructions[0];
    }
}

internal static class CodecBoolExtensions
{
    internal static string ToIntString(this bool boolean)
    {
        return boolean ? "1" : "0";
    }
}
